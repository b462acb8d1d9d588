/*
 * Wire form of one log entry, holding the user, time and action text, with field-for-field copies
 * to and from the LOG database entity.
 */
using System;
using System.Runtime.Serialization;
using HWmanagementDB;

namespace HWmanagementServer
{
    [DataContract]
    public class LogModel
    {
        [DataMember]
        public int id;

        [DataMember]
        public String userid;

        /// <summary>
        /// The timestamp is copied unchanged in both directions, with no time zone conversion in
        /// this class.
        /// </summary>
        [DataMember]
        public DateTime date;

        [DataMember]
        public String action;

        public static LOG toDBTable(LogModel lm)
        {
            return new LOG { ID = lm.id, USERID = lm.userid, DATE = lm.date, ACTION = lm.action };
        }

        public static LogModel fromDBTable(LOG l)
        {
            return new LogModel { id = l.ID, userid = l.USERID, date = l.DATE, action = l.ACTION};
        }
    }
}
