/*
 * Holds a homework for the web views, copied field by field from the service's HomeworkModel.
 */
using System;
using System.Web;

namespace HWmanagementClient.Models
{
    public class HomeworkClientModel
    {
        public int id { get; set; }
        public int courseid { get; set; }
        public string userid { get; set; }
        public int fileid { get; set; }
        public string title { get; set; }
        public string shortdesc { get; set; }
        /// <summary>
        /// A new form, such as TeacherHomeworks.newhw, starts with the current time as its
        /// deadline; fromWCFmodel overwrites it.
        /// </summary>
        public DateTime deadline { get; set; } = DateTime.Now;

        public static HomeworkClientModel fromWCFmodel(HWManager.HomeworkModel mo)
        {
            return new HomeworkClientModel { courseid = mo.courseid, deadline = mo.deadline, fileid = mo.fileid, id = mo.id, shortdesc = mo.shortdesc, title = mo.title, userid = mo.userid };
        }
    }
}
