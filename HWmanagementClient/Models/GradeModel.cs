/*
 * Adds a grade, defaulting to 0, and a comment to a homework; fromBase copies the homework's
 * fields, leaving grade 0 and comment null.
 */
using System.Web;

namespace HWmanagementClient.Models
{
    public class GradeModel : HomeworkClientModel
    {
        public int grade { get; set; } = 0;
        public string comment { get; set; }

        public static GradeModel fromBase(HomeworkClientModel mo)
        {
            return new GradeModel { courseid = mo.courseid, deadline = mo.deadline, fileid = mo.fileid, id = mo.id, shortdesc = mo.shortdesc, title = mo.title, userid = mo.userid};
        }
    }
}
