/*
 * Carries one course across the service boundary as a data contract and copies its id, subject id
 * and semester to and from the database COURSE entity.
 */
using System;
using System.Runtime.Serialization;
using HWmanagementDB;

namespace HWmanagementServer
{
    [DataContract]
    public class CourseModel
    {
        [DataMember]
        public int id;

        [DataMember]
        public String subjectid;

        [DataMember]
        public String semester;

        /// <summary>
        /// Builds a fresh entity from the model rather than loading a stored row, so the caller's
        /// id is copied as given.
        /// </summary>
        public static COURSE toDBTable(CourseModel cm)
        {
            return new COURSE { ID = cm.id, SUBJECTID = cm.subjectid, SEMESTER = cm.semester };
        }

        public static CourseModel fromDBTable(COURSE c)
        {
            return new CourseModel { id = c.ID, subjectid = c.SUBJECTID, semester = c.SEMESTER };
        }
    }
}
