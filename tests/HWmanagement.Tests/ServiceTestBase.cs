using System;
using System.Data.SQLite;
using System.IO;
using HWmanagementServer;

namespace HWmanagement.Tests
{
    /// <summary>
    /// Each test starts on a fresh database made from the shipped schema, with the service's logger set
    /// up the way Main sets it.
    /// </summary>
    public abstract class ServiceTestBase : IDisposable
    {
        protected readonly Manager manager = new Manager();

        protected ServiceTestBase()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.Combine(dir, "hwork.db");
            File.Delete(db);
            using (var connection = new SQLiteConnection("Data Source=" + db))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "hwork.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            Program.log = new Logger();
        }

        public void Dispose()
        {
            Program.log.Dispose();
        }

        protected void AddUser(string neptun, int rank, string password = "PW")
        {
            manager.AddNewUser(new UserModel { Neptun = neptun, Name = "Name " + neptun, Email = neptun + "@example.test", Password = password, Rank = rank });
        }

        /// <summary>A subject with one course (id 1), a teacher TEA1 and a student STU1.</summary>
        protected void AddSubjectWithCourse()
        {
            AddUser("TEA1", 1);
            AddUser("STU1", 2);
            manager.AddNewSubject(new SubjectModel { neptun = "SUB1", name = "Subject 1" });
            manager.AddCourse("SUB1", "2012/13/1");
        }

        /// <summary>Posts a homework of TEA1 in course 1 and returns it with its ids filled.</summary>
        protected HomeworkModel PostHomework(string title = "HW")
        {
            var hw = new HomeworkModel { courseid = 1, userid = "TEA1", title = title, shortdesc = "short", deadline = new DateTime(2013, 5, 1) };
            manager.postNewHomework(hw, new FileModel { name = title + ".pdf" });
            return hw;
        }
    }
}
