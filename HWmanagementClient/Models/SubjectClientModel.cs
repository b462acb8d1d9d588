/*
 * Holds a subject and its courses for the web views.
 */
using System.Collections.Generic;
using System.Web;

namespace HWmanagementClient.Models
{
    public class SubjectClientModel
    {
        public string neptun { get; set; }
        public string name { get; set; }
        /// <summary>
        /// fromWCFmodel never fills this list, so it starts empty and the caller adds the subject's
        /// courses.
        /// </summary>
        public List<HWManager.CourseModel> courses { get; set; } = new List<HWManager.CourseModel>();

        public static SubjectClientModel fromWCFmodel(HWManager.SubjectModel mo)
        {
            return new SubjectClientModel { neptun = mo.neptun, name = mo.name };
        }
    }
}
