/*
 * Looks up a stored file's name by id through a repository opened and disposed per call, replacing
 * any failure with one generic exception that hides the cause.
 */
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
                    return rep.FileRepository.GetByID(fileId).NAME;
                }
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }
    }
}
