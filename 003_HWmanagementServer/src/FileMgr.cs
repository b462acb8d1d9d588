using System;
using HWmanagementDB;

namespace HWmanagementServer
{
    public class FileMgr
    {
        public static String getFileName(int fileId)
        {
            try
            {
                using (Repository rep = new Repository())
                {
                    String name = rep.FileRepository.GetByID(fileId).NAME;
                    return name;
                }
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }
    }
}
