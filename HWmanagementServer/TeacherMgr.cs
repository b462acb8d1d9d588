/*
 * Handles a teacher's database work: listing a student's submitted file versions, adding, changing
 * and deleting homeworks and results, and linking teachers to subjects. Each method opens its own
 * Repository in a using block, converts between the Model classes and the database entities with
 * their fromDBTable/toDBTable helpers, and turns any failure into a generic "Error while handling
 * request!" exception, mostly after writing a line to the file log. Inserts that need a new key
 * compute it as the current highest ID plus one while holding Program.idLock. postNewHomework
 * creates one group per homework, and deleteHomework and getGroupOnHw read that group back as the
 * first entry of the homework's GROUP collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using System.Linq.Expressions;
using HWmanagementDB;

namespace HWmanagementServer
{
    public class TeacherMgr : PersonMgr
    {
        
        /// <summary>
        /// Returns the files a user submitted for one homework, newest version first, because the
        /// query orders the submission rows by VERSION descending and includes their FILE. With
        /// onlyLast set, the list holds just the highest VERSION; for versions 3, 2, 1 it holds
        /// only the file of version 3.
        /// </summary>
        public static List<FileModel> getFiles(int hwid, string user, bool onlyLast)
        {
            try
            {
                List<FileModel> files = new List<FileModel>();

                using (Repository repo = new Repository())
                {
                    var fileQuery = repo.HomeworkdoneRepository.Get(hd => hd.HOMEWORKID == hwid && hd.USERID == user, hd2 => hd2.OrderByDescending(hd3 => hd3.VERSION), "FILE");
                    var fileEnumerable = fileQuery.GetEnumerator();

                    // The first row is taken before the loop so the onlyLast case can return right
                    // after it; the while loop then continues from the second row.
                    fileEnumerable.MoveNext();
                    files.Add(FileModel.fromDBTable(fileEnumerable.Current.FILE));

                    if (onlyLast) return files;

                    while (fileEnumerable.MoveNext()) files.Add(FileModel.fromDBTable(fileEnumerable.Current.FILE));
                }
                return files;
            }
            catch
            {
                // The original exception is discarded and, unlike the other methods, nothing is
                // logged here.
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Stores a new homework with its file and a new group for its course, giving all three
        /// fresh IDs. The caller's hw and file objects are changed in place: their id and fileid
        /// fields are overwritten before anything is saved.
        /// </summary>
        public static void postNewHomework(HomeworkModel hw, FileModel file)
        {
            try{
                // Computing each next ID and inserting it happen inside one lock, so two calls
                // that share Program.idLock cannot both read the same highest ID and reuse it.
                lock (Program.idLock)
                using (Repository repo = new Repository())
                {
                    int freeFileId = 0;
                    #region try get max id
                    try
                    {
                        // Sorting IDs descending and reading the first row gives the largest ID in
                        // use; if the largest is 7, the new file gets 8.
                        var fQuery = repo.FileRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID), "");
                        var fEnum = fQuery.GetEnumerator();
                        fEnum.MoveNext();
                        freeFileId = fEnum.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        // The NullReferenceException handler sets the ID to 1, the value used when
                        // there is no row to read.
                        freeFileId = 1;
                    }
                    #endregion

                    file.id = freeFileId;
                    // The homework points at the file through fileid, so both must hold the same
                    // new ID.
                    hw.fileid = freeFileId;

                    int freeHwId = 0;
                    #region try get max id
                    try
                    {
                        var hwQuery = repo.HomeworkRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID), "");
                        var hwEnum = hwQuery.GetEnumerator();
                        hwEnum.MoveNext();
                        freeHwId = hwEnum.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        freeHwId = 1;
                    }
                    #endregion

                    hw.id = freeHwId;

                    // The file is inserted before the homework that refers to it.
                    repo.FileRepository.Insert(FileModel.toDBTable(file));

                    int freeGrpId = 0;
                    #region try get max id
                    try
                    {
                        var gQuery = repo.GroupRepository.Get(null, u => u.OrderByDescending(u2 => u2.ID), "");
                        var gEnum = gQuery.GetEnumerator();
                        gEnum.MoveNext();
                        freeGrpId = gEnum.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        freeGrpId = 1;
                    }
                    #endregion

                    // Each homework gets its own new group tied to the homework's course.
                    GROUP newgroup = new GROUP(){COURSEID = hw.courseid, ID = freeGrpId};
                    repo.GroupRepository.Insert(newgroup);

                    HOMEWORK dbhw = HomeworkModel.toDBTable(hw);
                    // Adding the group to the homework's GROUP collection makes the link that
                    // deleteHomework and getGroupOnHw read back as the first group.
                    dbhw.GROUP.Add(newgroup);
                    repo.HomeworkRepository.Insert(dbhw);

                    Program.log.LogDatabase(hw.userid, "A new homework was added with id of " + hw.id);
                }
            }
            catch
            {
                Program.log.LogToFile("Error adding homework with id: " + hw.id);
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Saves a new result under the next free result ID (highest existing ID plus one, or 1
        /// from the NullReferenceException handler), held under the same lock as postNewHomework.
        /// The caller's res.id is overwritten.
        /// </summary>
        public static void writeResult(ResultModel res)
        {
            try
            {
                lock (Program.idLock)
                using (Repository repo = new Repository())
                {
                    int freeResId = 0;
                    #region try get max id
                    try
                    {
                        var resQuery = repo.ResultRepository.Get(null, r2 => r2.OrderByDescending(r3 => r3.ID), "");
                        var resEnum = resQuery.GetEnumerator();
                        resEnum.MoveNext();
                        freeResId = resEnum.Current.ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        freeResId = 1;
                    }
                    #endregion

                    res.id = freeResId;
                    repo.ResultRepository.Insert(ResultModel.toDBTable(res));
                    Program.log.LogDatabase(res.userid, "A new result was added to homework with id " + res.homeworkid + " for user " + res.userid);
                }
            }
            catch
            {
                Program.log.LogToFile("Error adding result for hwid: " + res.homeworkid);
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Links a user to a subject by adding the subject entity to the user's SUBJECT collection
        /// and saving the user.
        /// </summary>
        public static void addTeacher(string user, string subject)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    USER u = repo.UserRepository.GetByID(user);
                    u.SUBJECT.Add(repo.SubjectRepository.GetByID(subject));
                    repo.UserRepository.Update(u);
                }
            }
            catch
            {
                Program.log.LogToFile("Error adding teacher " + user + " to subject " + subject + "!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Reverses addTeacher by removing the subject entity from the user's SUBJECT collection,
        /// then saving the user.
        /// </summary>
        public static void removeTeacher(string user, string subject)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    USER u = repo.UserRepository.GetByID(user);
                    u.SUBJECT.Remove(repo.SubjectRepository.GetByID(subject));
                    repo.UserRepository.Update(u);
                }
            }
            catch
            {
                Program.log.LogToFile("Error removing teacher " + user + " from subject " + subject + "!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Overwrites the stored homework with the model's values, matched by the entity built from
        /// the model.
        /// </summary>
        public static void modifyHomework(HomeworkModel hw)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    repo.HomeworkRepository.Update(HomeworkModel.toDBTable(hw));
                }
            }
            catch
            {
                Program.log.LogToFile("Error modifying hw with id: " + hw.id + "!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Overwrites a stored result with the model's values, the same way modifyHomework does for
        /// homeworks.
        /// </summary>
        public static void modifyResult(ResultModel res)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    repo.ResultRepository.Update(ResultModel.toDBTable(res));
                }
            }
            catch
            {
                Program.log.LogToFile("Error modifying result with hwid: " + res.homeworkid + "!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Deletes a homework together with the group that postNewHomework created for it.
        /// </summary>
        public static void deleteHomework(int hwid)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    // GROUP is included so the homework's group collection is loaded with it.
                    var query = repo.HomeworkRepository.Get(h => h.ID == hwid, null, "GROUP");

                    var enumeration = query.GetEnumerator();
                    enumeration.MoveNext();

                    // The group ID is saved first because the collection is cleared on the next
                    // line.
                    int groupId = enumeration.Current.GROUP.ElementAt(0).ID;

                    // Clearing the collection and saving the homework removes the link before the
                    // group and the homework are deleted. Only the first group is deleted; any
                    // further groups are only unlinked.
                    enumeration.Current.GROUP.Clear();
                    repo.HomeworkRepository.Update(enumeration.Current);
                    repo.GroupRepository.Delete(groupId);
                    repo.HomeworkRepository.Delete(hwid);
                }
            }
            catch
            {
                Program.log.LogToFile("Error removing homework with id: " + hwid + "!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Lists the homeworks one teacher created in one course, in the order the query returns
        /// them, since no ordering is passed.
        /// </summary>
        public static List<HomeworkModel> getTeacherHomeworks(string user, int courseId)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    List<HomeworkModel> retList = new List<HomeworkModel>();

                    var hwQuery = repo.HomeworkRepository.Get(h => h.COURSEID == courseId && h.USERID == user, null, "");
                    var hwEnum = hwQuery.GetEnumerator();

                    while (hwEnum.MoveNext()) retList.Add(HomeworkModel.fromDBTable(hwEnum.Current));

                    return retList;
                }
            }
            catch
            {
                Program.log.LogToFile("Error getting teacher homeworks!");
                throw new Exception("Error while handling request!");
            }
        }

        /// <summary>
        /// Returns the ID of the first group linked to a homework, which for homeworks made by
        /// postNewHomework is the one group created with it.
        /// </summary>
        public static int getGroupOnHw(int hwId)
        {
            try
            {
                using (Repository repo = new Repository())
                {
                    var query = repo.HomeworkRepository.Get(h => h.ID == hwId, null, "GROUP");

                    var enumeration = query.GetEnumerator();
                    enumeration.MoveNext();

                    return enumeration.Current.GROUP.ElementAt(0).ID;
                }
            }
            catch
            {
                Program.log.LogToFile("Error getting the group for a homewrok!");
                throw new Exception("Error while handling request!");
            }
        }


    }
}
