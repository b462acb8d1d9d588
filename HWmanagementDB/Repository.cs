/*
 * Gives callers one entry point to the homework database through ten per-entity GenericRepository
 * objects, each created over the same HWorkEntities context the first time its property is read.
 * Callers take a repository property, queue inserts, updates or deletes through it, and then call
 * Save, or simply Dispose, to write them. Because every repository shares one context and its
 * change tracker, changes made through several repositories are committed together in a single
 * SaveChanges call.
 */
using System;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Data.Entity;

namespace HWmanagementDB
{
    /// <summary>
    /// All entity repositories share the single context hw, so a Save persists pending changes from
    /// every repository at once.
    /// </summary>
    public class Repository : IRepository, IDisposable
    {
        /// <summary>
        /// The context lives as long as this Repository; entities fetched through it stay tracked
        /// until Dispose.
        /// </summary>
        private HWorkEntities hw = new HWorkEntities();

        /// <summary>
        /// Each field stays null until its property getter first runs, so code inside this class
        /// should read the properties rather than these fields or it may see null.
        /// </summary>
        private GenericRepository<LOG> logrepository;
        private GenericRepository<MESSAGE> messagerepository;
        private GenericRepository<GROUP> grouprepository;
        private GenericRepository<SUBJECT> subjectrepository;
        private GenericRepository<USER> userrepository;
        private GenericRepository<COURSE> courserepository;
        private GenericRepository<RESULT> resultrepository;
        private GenericRepository<HOMEWORKDONE> homeworkdonerepository;
        private GenericRepository<HOMEWORK> homeworkrepository;
        private GenericRepository<FILE> filerepository;

        public GenericRepository<LOG> LogRepository
        {
            get
            {
                // Repositories are created lazily on first access and then reused, so each entity
                // type keeps one ObjectSet for the life of this object.
                if (this.logrepository == null)
                    this.logrepository = new GenericRepository<LOG>(hw);

                return logrepository;
            }
        }

        /// <summary>
        /// Same create-once pattern as LogRepository, always over the shared context hw.
        /// </summary>
        public GenericRepository<MESSAGE> MessageRepository
        {
            get
            {
                if (this.messagerepository == null)
                    this.messagerepository = new GenericRepository<MESSAGE>(hw);

                return messagerepository;
            }
        }

        public GenericRepository<GROUP> GroupRepository
        {
            get
            {
                if (this.grouprepository == null)
                    this.grouprepository = new GenericRepository<GROUP>(hw);

                return grouprepository;
            }
        }

        public GenericRepository<SUBJECT> SubjectRepository
        {
            get
            {
                if (this.subjectrepository == null)
                    this.subjectrepository = new GenericRepository<SUBJECT>(hw);

                return subjectrepository;
            }
        }

        public GenericRepository<USER> UserRepository
        {
            get
            {
                if (this.userrepository == null)
                    this.userrepository = new GenericRepository<USER>(hw);

                return userrepository;
            }
        }

        public GenericRepository<COURSE> CourseRepository
        {
            get
            {
                if (this.courserepository == null)
                    this.courserepository = new GenericRepository<COURSE>(hw);

                return courserepository;
            }
        }

        public GenericRepository<RESULT> ResultRepository
        {
            get
            {
                if (this.resultrepository == null)
                    this.resultrepository = new GenericRepository<RESULT>(hw);

                return resultrepository;
            }
        }

        public GenericRepository<HOMEWORKDONE> HomeworkdoneRepository
        {
            get
            {
                if (this.homeworkdonerepository == null)
                    this.homeworkdonerepository = new GenericRepository<HOMEWORKDONE>(hw);

                return homeworkdonerepository;
            }
        }

        public GenericRepository<HOMEWORK> HomeworkRepository
        {
            get
            {
                if (this.homeworkrepository == null)
                    this.homeworkrepository = new GenericRepository<HOMEWORK>(hw);

                return homeworkrepository;
            }
        }

        /// <summary>
        /// The last of the ten properties; adding an entity type means adding a field and a
        /// property of this shape here and a matching member in IRepository.
        /// </summary>
        public GenericRepository<FILE> FileRepository
        {
            get
            {
                if (this.filerepository == null)
                    this.filerepository = new GenericRepository<FILE>(hw);

                return filerepository;
            }
        }


        /// <summary>
        /// The repositories never call SaveChanges themselves, so Insert, Update and Delete reach
        /// the database only when Save or Dispose runs.
        /// </summary>
        public void Save()
        {
            hw.SaveChanges();
        }

        public void Dispose()
        {
            // Dispose saves before disposing, so disposing writes any pending inserts, updates and
            // deletes; the context is disposed also when SaveChanges throws.
            try
            {
                // If Save ran earlier and nothing changed since, this call finds no pending
                // changes and writes nothing.
                hw.SaveChanges();
            }
            finally
            {
                // Every repository handed out above keeps a reference to this context, so none of
                // them may be used after Dispose.
                hw.Dispose();
            }
        }
    }
}
