/*
 * Writes log entries to a local text file and to the LOG database table. The constructor opens
 * serverlog.log in append mode and reads the highest existing LOG ID into lastid. LogDatabase then
 * assigns consecutive IDs from lastid under Program.idLock. Database failures are written to the
 * file and rethrown as a generic exception, and Dispose closes the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace HWmanagementServer
{
    class Logger : IDisposable
    {
        StreamWriter logfile;
        /// <summary>
        /// Highest LOG ID known to this instance; the next database entry uses lastid + 1.
        /// </summary>
        int lastid;
        public Logger()
        {
            logfile = new StreamWriter("serverlog.log", true);
            using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
            {
                try
                {
                    IEnumerator<HWmanagementDB.LOG> log = repo.LogRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID),"").GetEnumerator();
                    log.MoveNext();
                    lastid = log.Current.ID;
                }
                catch(NullReferenceException)
                {
                    // If reading the top entry fails with a null reference, lastid starts at 1, so
                    // the next entry gets ID 2.
                    lastid = 1;
                }
            }
        }
        public void LogToFile(string Message)
        {
            try
            {
                logfile.WriteLine(DateTime.Now.ToString() + ": " + Message);
                // Flushing after each line puts the entry in the file at once instead of waiting
                // for the buffer to fill or for Dispose.
                logfile.Flush();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        public void LogDatabase(string Neptun, string Action)
        {
            try
            {
                lock (Program.idLock)
                using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
                {
                    repo.LogRepository.Insert(new HWmanagementDB.LOG() { ID = lastid + 1, USERID = Neptun,DATE=DateTime.Now,ACTION=Action });
                    // Incremented only after Insert returns, so a failed insert leaves the counter
                    // unchanged.
                    lastid++;
                }
            }
            catch
            {
                LogToFile("Error Logging to db!");
                throw new Exception("Error while handling request!");
            }
            
        }
        public List<LogModel> getLogs()
        {
            try
            {
                using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
                {   
                    IEnumerator<HWmanagementDB.LOG> log = repo.LogRepository.Get().GetEnumerator();
                    List<LogModel> models = new List<LogModel>();
                    while(log.MoveNext())
                    {
                        models.Add(LogModel.fromDBTable(log.Current));
                    }
                    return models;
                }
            }
            catch
            {
                LogToFile("Error getting the logs form db!");
                throw new Exception("Error while handling request!");
            }
        }
        public void Dispose()
        {
            logfile.Close();
        }
    }
}
