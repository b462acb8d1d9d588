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
    }
}
