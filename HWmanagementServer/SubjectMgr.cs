/*
 * Answers subject queries: the courses of one subject, every subject, and the teachers of a
 * subject, where teachers are users with RANK 1. Each method reads through its own Repository,
 * turns rows into models, and replaces any exception with a generic Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HWmanagementDB;

namespace HWmanagementServer
{
    public class SubjectMgr
    {
        /// <summary>
        /// Filters courses by SUBJECTID; a subject with no courses, or an unknown ID, gives an
        /// empty list rather than an error.
        /// </summary>
        public static List<CourseModel> getCourses(string subject)
        {
            try
            {
                List<CourseModel> ret = new List<CourseModel>();
                using (Repository repo = new Repository())
                {
                    IEnumerator<HWmanagementDB.COURSE> s = repo.CourseRepository.Get(c => c.SUBJECTID == subject).GetEnumerator();

                    while (s.MoveNext())
                    {
                        ret.Add(CourseModel.fromDBTable(s.Current));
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
        /// Returns every subject, with no filter or ordering applied here.
        /// </summary>
        public static List<SubjectModel> getAllSubjects()
        {
            try
            {
                List<SubjectModel> ret = new List<SubjectModel>();
                using (Repository repo = new Repository())
                {
                    IEnumerator<SUBJECT> i = repo.SubjectRepository.Get().GetEnumerator();
                    
                    while (i.MoveNext())
                    {
                        ret.Add(SubjectModel.fromDBTable(i.Current));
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
        /// Unlike getCourses, an unknown subjectId leaves s null, so reading its users fails and
        /// surfaces as the generic error instead of an empty list.
        /// </summary>
        public static List<UserModel> getTeachers(string subjectId)
        {
            try
            {
                List<UserModel> ret = new List<UserModel>();
                using (Repository repo = new Repository())
                {
                    SUBJECT s = repo.SubjectRepository.GetByID(subjectId);
                    List<USER> res = s.USER.Where(u => u.RANK == 1).ToList(); //csak azok kellenek akiket oktatonak tekintunk

                    for (int i = 0; i < res.Count; i++)
                    {
                        ret.Add(UserModel.fromDBTable(res.ElementAt(i)));
                    }
                }

                return ret;
            }
            catch
            {
                throw new Exception("Error while handling request!");
            }
        }

    }
}
