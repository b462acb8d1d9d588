/*
 * Carries a homework assignment across the service contract and maps it to and from the HOMEWORK
 * row, where shortdesc is stored in the SHORT column.
 */
using System;
using System.Runtime.Serialization;

namespace HWmanagementServer
{
    [DataContract]
    public class HomeworkModel
    {
        [DataMember] public int id;
        [DataMember] public int courseid;
        [DataMember] public string userid;
        [DataMember] public int fileid;
        [DataMember] public string title;
        [DataMember] public string shortdesc;
        [DataMember] public DateTime deadline;

        public static HWmanagementDB.HOMEWORK toDBTable(HomeworkModel hwm)
        {
            return new HWmanagementDB.HOMEWORK
            {
                ID = hwm.id,
                COURSEID = hwm.courseid,
                USERID = hwm.userid,
                FILEID = hwm.fileid,
                TITLE = hwm.title,
                SHORT = hwm.shortdesc,
                DEADLINE = hwm.deadline
            };
        }

        /// <summary>
        /// FILEID is nullable on the row, and reading .Value throws InvalidOperationException when
        /// it is empty, so this conversion requires every homework row to have a file.
        /// </summary>
        public static HomeworkModel fromDBTable(HWmanagementDB.HOMEWORK h)
        {
            return new HomeworkModel
            {
                id = h.ID,
                courseid = h.COURSEID,
                userid = h.USERID,
                fileid = h.FILEID.Value,
                title = h.TITLE,
                shortdesc = h.SHORT,
                deadline = h.DEADLINE
            };
        }
    }
}
