/*
 * Administrative writes to the database: each method opens its own Repository, builds or converts
 * the database entity, and inserts it. Course creation also computes the next course ID under
 * Program.idLock, the same lock Logger uses for log IDs, and then links the new course to its
 * subject.
 */
using System.Linq;

namespace HWmanagementServer
{
    public class AdminManager
    {
        public static void AddUser(UserModel user)
        {
            using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
            {
                repo.UserRepository.Insert(UserModel.toDBTable(user));
            }
        }
        public static void AddSubject(SubjectModel subj)
        {
            using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
            {
                repo.SubjectRepository.Insert(SubjectModel.toDBTable(subj));
            }
        }
        public static void AddCourse(string subj, string sem)
        {
            // Holding the lock keeps reading the maximum ID and inserting the new row together, so
            // two concurrent calls cannot pick the same ID.
            lock (Program.idLock)
            using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
            {
                int id;
                try
                {
                    id = repo.CourseRepository.Get().Max(c => c.ID);
                }
                catch
                {
                    // Max throws on an empty course table, so the first course gets ID 1.
                    id = 0;
                }
                HWmanagementDB.SUBJECT s = repo.SubjectRepository.GetByID(subj);
                HWmanagementDB.COURSE cs = new HWmanagementDB.COURSE() { ID = id + 1, SEMESTER = sem, SUBJECT = s };
                repo.CourseRepository.Insert(cs);
                repo.Save();
                s.COURSE.Add(cs);
                repo.SubjectRepository.Update(s);

            }
        }

    }
}
