/*
 * Wire form of one homework submission: which user handed in which file for which homework, and
 * under which version number, copied field by field to and from the HOMEWORKDONE entity.
 */
using System.Runtime.Serialization;
using HWmanagementDB;

namespace HWmanagementServer
{
    [DataContract]
    public class HomeworkDoneModel
    {
        [DataMember]
        public int id;

        [DataMember]
        public int homeworkid;

        [DataMember]
        public string userid;

        [DataMember]
        public int fileid;

        [DataMember]
        public int version;

        /// <summary>
        /// Both directions map the same five fields one to one, so converting a model to an entity
        /// and back yields the same values.
        /// </summary>
        public static HOMEWORKDONE toDBTable(HomeworkDoneModel hwdm)
        {
            return new HOMEWORKDONE { ID = hwdm.id, USERID = hwdm.userid, FILEID = hwdm.fileid, HOMEWORKID = hwdm.homeworkid, VERSION = hwdm.version };
        }

        public static HomeworkDoneModel fromDBTable(HOMEWORKDONE hd)
        {
            return new HomeworkDoneModel { id = hd.ID, homeworkid = hd.HOMEWORKID, userid = hd.USERID,  fileid= hd.FILEID, version = hd.VERSION };
        }
    }
}
