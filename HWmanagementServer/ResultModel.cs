/*
 * Carries a grade and comment for one user's homework across the service contract, and converts it
 * field by field to and from the RESULT row in both directions.
 */
using System.Runtime.Serialization;

namespace HWmanagementServer
{
    [DataContract]
    public class ResultModel
    {
        [DataMember] public int id;
        [DataMember] public int homeworkid;
        [DataMember] public string userid;
        /// <summary>
        /// Stored unchanged; neither conversion checks a range for the grade.
        /// </summary>
        [DataMember] public int grade;
        [DataMember] public string comment;

        public static HWmanagementDB.RESULT toDBTable(ResultModel rm)
        {
            return new HWmanagementDB.RESULT
            {
                HOMEWORKID = rm.homeworkid,
                USERID = rm.userid,
                GRADE = rm.grade,
                COMMENT = rm.comment,
                ID = rm.id
            };
        }

        public static ResultModel fromDBTable(HWmanagementDB.RESULT r)
        {
            return new ResultModel
            {
                homeworkid = r.HOMEWORKID,
                userid = r.USERID,
                grade = r.GRADE,
                comment = r.COMMENT,
                id = r.ID
            };
        }
    }
}
