/*
 * Declares one GenericRepository property for each of ten entity types, so callers reach the Get,
 * GetByID, Insert, Delete and Update operations through one object; each property exposes only a
 * getter.
 */
namespace HWmanagementDB
{
    public interface IRepository
    {
        GenericRepository<LOG> LogRepository { get; }

        GenericRepository<MESSAGE> MessageRepository { get; }

        GenericRepository<GROUP> GroupRepository { get; }

        GenericRepository<SUBJECT> SubjectRepository { get; }

        GenericRepository<USER> UserRepository { get; }

        GenericRepository<COURSE> CourseRepository { get; }

        GenericRepository<RESULT> ResultRepository { get; }

        GenericRepository<HOMEWORKDONE> HomeworkdoneRepository { get; }

        GenericRepository<HOMEWORK> HomeworkRepository { get; }

        GenericRepository<FILE> FileRepository { get; }
    }
}
