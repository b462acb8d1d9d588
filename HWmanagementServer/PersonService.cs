/*
 * Defines the serializable SubjectModel and PersonMgr, which holds the user-facing queries of the
 * server. Each PersonMgr method opens its own Repository, looks up rows by Neptun code or homework
 * ID, and converts them to model objects through the fromDBTable methods. In the methods other
 * than checkLogin, any failure is replaced by a generic exception, so callers see no database
 * details. checkLogin records each password check for a known user through Program.log.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace HWmanagementServer
{
    /// <summary>
    /// DataContract and DataMember mark the two fields for serialization through
    /// System.Runtime.Serialization.
    /// </summary>
    [DataContract]
    public class SubjectModel
    {
        [DataMember]
        public string neptun;
        [DataMember]
        public string name;


        public static HWmanagementDB.SUBJECT toDBTable(SubjectModel sm)
        {
            return new HWmanagementDB.SUBJECT() { NEPTUN=sm.neptun, NAME=sm.name};
        }
        public static SubjectModel fromDBTable(HWmanagementDB.SUBJECT s)
        {
            return new SubjectModel() { neptun=s.NEPTUN, name=s.NAME};
        }
    }
    public class PersonMgr
    {
        public static bool checkLogin(string neptun,string PasswdHash)
        {
            using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
            {
                // An unknown Neptun code returns false before any log entry is written.
                if(repo.UserRepository.GetByID(neptun) == null)
                {
                    return false;
                }
                string PasswordFromDB = repo.UserRepository.GetByID(neptun).PASSWD;
                // Compares the given value with the stored PASSWD by ordinal string equality.
                if(PasswordFromDB == PasswdHash)
                {
                    Program.log.LogDatabase(neptun, "Successful login!");
                    return true;
                }
                else
                {
                    Program.log.LogDatabase(neptun, "Unsuccessful login attempt!");
                    return false;
                }
            }
        }

        public static UserModel getUserbyNeptun(string Neptun)
        {
            try
            {
                using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
                {
                    return UserModel.fromDBTable(repo.UserRepository.GetByID(Neptun));
                }
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }
        public static List<SubjectModel> getSubjects(string user)
        {
            List<SubjectModel> models = new List<SubjectModel>();
            try
            {
                using (HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
                {
                    // Passes "SUBJECT" as the third Get argument and reads the SUBJECT collection
                    // of the first matching user while the repository is still open.
                    IEnumerator<HWmanagementDB.USER> user2= repo.UserRepository.Get(u=>u.NEPTUN==user,null,"SUBJECT").GetEnumerator();
                    // If no user matches, there is no current element to read, and the resulting
                    // failure surfaces as the generic exception.
                    user2.MoveNext();
                    IEnumerator<HWmanagementDB.SUBJECT> subjs=user2.Current.SUBJECT.GetEnumerator();
                    while (subjs.MoveNext())
                    {
                        models.Add(SubjectModel.fromDBTable(subjs.Current));
                    }
                }
                return models;
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }
        public static ResultModel viewResult(int hwid, string user)
        {
            try
            {
                using(HWmanagementDB.Repository repo = new HWmanagementDB.Repository())
                {
                    // Only the first result for this homework and user is returned; if there is
                    // none, the failure is reported as the generic exception.
                    IEnumerator<HWmanagementDB.RESULT> e = repo.ResultRepository.Get( u=>u.HOMEWORKID==hwid && u.USERID == user).GetEnumerator();
                    e.MoveNext();
                    return ResultModel.fromDBTable(e.Current);
                }
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }
    }
}
