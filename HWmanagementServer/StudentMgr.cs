/*
 * Serves student-side requests: listing students of a subject or of a homework's group, returning
 * a student's homework for a course, storing an uploaded solution, and changing group membership.
 * Every method opens its own Repository in a using block and converts rows to models before
 * returning. Students are users with RANK 2. Most failures are caught and replaced by a plain
 * Exception with a generic message, so callers do not see the underlying cause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

using HWmanagementDB;

namespace HWmanagementServer
{
    public class StudentMgr : PersonMgr
    {
        /// <summary>
        /// Loads the subject by ID and keeps only its users with RANK 2; an unknown subject leaves
        /// s null, and the resulting NullReferenceException surfaces as the generic error.
        /// </summary>
        public static List<UserModel> getStudentsOnSubject(string subjId)
        {
            try
            {
                List<UserModel> ret = new List<UserModel>();
                using (Repository repo = new Repository())
                {
                    SUBJECT s = repo.SubjectRepository.GetByID(subjId);
                    List<USER> res = s.USER.ToList();
                    foreach (USER us in res)
                    {
                        if (us.RANK == 2)
                        {
                            ret.Add(UserModel.fromDBTable(us));
                        }
                    }
                }

                return ret;
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Uses only the first group linked to the homework, then scans every user with groups
        /// loaded and keeps those in that group. A homework with no group makes ElementAt(0) throw,
        /// which surfaces as the generic error; rank is not checked, so any user in the group is
        /// returned.
        /// </summary>
        public static List<UserModel> getUsersOnHw(int hwid)
        {
            try
            {
                List<UserModel> ret = new List<UserModel>();
                using (Repository repo = new Repository())
                {
                    List<GROUP> gl = repo.HomeworkRepository.GetByID(hwid).GROUP.ToList();
                    GROUP g = gl.ElementAt(0);
                    foreach (USER u in repo.UserRepository.Get(includeProperties: "GROUP"))
                    {
                        if (u.GROUP.Contains(g))
                        {
                            ret.Add(UserModel.fromDBTable(u));
                        }
                    }
                }

                return ret;
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Stores an upload as a new FILE row plus a HOMEWORKDONE row. Each new ID is the current
        /// maximum plus one, found by sorting descending and taking the first row; when no row
        /// exists, the NullReferenceException branch starts the count at 1. The computation and
        /// both inserts run under Program.idLock, so concurrent calls of this method cannot read
        /// the same maximum.
        /// </summary>
        public static void PostHomework(int hwid, string user, FileModel file)
        {
            try
            {
                lock (Program.idLock)
                using (Repository repo = new Repository())
                {
                    //a hallgato mar bekuldte ezt a feladatot
                    int max_v;
                    try
                    {
                        // Versions count per user and homework: if this student already sent
                        // versions 1 and 2, the top row is 2 and max_v becomes 3.
                        IEnumerator<HOMEWORKDONE> versions = repo.HomeworkdoneRepository.Get(u => u.USERID == user && u.HOMEWORKID == hwid, u => u.OrderByDescending(u2 => u2.VERSION)).GetEnumerator();
                        versions.MoveNext();
                        max_v = versions.Current.VERSION + 1;
                    }
                    catch (NullReferenceException) //nem volt meg ilyen megoldast feltoltve
                    {
                        max_v = 1;
                    }
                    //osszes feladat megoldas szama
                    int max_id;
                    try
                    {
                        // The next solution ID is the highest existing ID plus one across all
                        // users; Program.idLock keeps two concurrent uploads from computing the same ID.
                        IEnumerator<HOMEWORKDONE> dones = repo.HomeworkdoneRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID)).GetEnumerator();
                        dones.MoveNext();
                        max_id = dones.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        max_id = 1;
                    }
                    
                    
                    //fajl ID-ja
                    
                    int max_file;
                    try
                    {
                        IEnumerator<FILE> files = repo.FileRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID)).GetEnumerator();
                        files.MoveNext();
                        max_file = files.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        max_file = 1;
                    }
                    // Written back into the caller's object, so the FILE row and the submission's
                    // fileid share the same ID.
                    file.id = max_file;

                    // The file row goes in before the submission row that carries its ID.
                    repo.FileRepository.Insert(FileModel.toDBTable(file));

                    //hallgato altal feltoltott feladat megoldasa
                    HomeworkDoneModel hd = new HomeworkDoneModel
                    {
                        id = max_id,
                        userid = user,
                        homeworkid = hwid,
                        fileid = file.id,
                        version = max_v
                    };

                    repo.HomeworkdoneRepository.Insert(HomeworkDoneModel.toDBTable(hd));
                    Program.log.LogDatabase(user, "Homework uploaded (hwid: " + hwid + ", fileid: " + file.id);
                }
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Looks the user up by NEPTUN with groups loaded, and for each group whose COURSEID equals
        /// courseId reloads that group with its homework and adds all of it. Only
        /// NullReferenceException, such as for an unknown user, becomes the generic error; other
        /// exceptions pass through unchanged. A user in no matching group gets an empty list.
        /// </summary>
        public static List<HomeworkModel> getStudentHomeworks(string user, int courseId)
        {
            try
            {
                List<HomeworkModel> ret = new List<HomeworkModel>();
                using (Repository repo = new Repository())
                {
                    IEnumerator<USER> s = repo.UserRepository.Get(u => u.NEPTUN == user, includeProperties: "GROUP").GetEnumerator();
                    s.MoveNext();
                    IEnumerator<GROUP> groups = s.Current.GROUP.GetEnumerator();
                    while (groups.MoveNext())
                    {
                        if (groups.Current.COURSEID == courseId)
                        {
                            IEnumerator<GROUP> gs = repo.GroupRepository.Get(g => g.ID == groups.Current.ID, includeProperties: "HOMEWORK").GetEnumerator();
                            gs.MoveNext();
                            IEnumerator<HOMEWORK> hs = gs.Current.HOMEWORK.GetEnumerator();
                            while (hs.MoveNext())
                            {
                                ret.Add(HomeworkModel.fromDBTable(hs.Current));
                            }
                        }
                    }
                }
                return ret;
            }
            catch (NullReferenceException)
            {
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Links the user to the group through the user's GROUP collection and saves with Update;
        /// any failure, such as an unknown student leaving u null, is logged with both IDs and
        /// rethrown as the generic error.
        /// </summary>
        public static void addStudentToGroup(string student, int group)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    USER u = repo.UserRepository.GetByID(student);
                    u.GROUP.Add(repo.GroupRepository.GetByID(group));
                    repo.UserRepository.Update(u);
                }
            }
            catch
            {
                Program.log.LogToFile("Error adding student " + student + " to group: " + group);
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Mirror of addStudentToGroup: the group is taken out of the user's GROUP collection, the
        /// user is saved, and failures are logged and rethrown the same way.
        /// </summary>
        public static void removeStudentFromGroup(string student, int group)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    USER u = repo.UserRepository.GetByID(student);
                    u.GROUP.Remove(repo.GroupRepository.GetByID(group));
                    repo.UserRepository.Update(u);
                }
            }
            catch
            {
                Program.log.LogToFile("Error removing student " + student + " from group: " + group);
                throw new Exception("Error while handling request!");
            }
        }

    }
}
