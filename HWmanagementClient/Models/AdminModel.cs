/*
 * Groups a user, subject and course service model for admin forms; each starts as a new instance,
 * not null.
 */
using HWmanagementClient.HWManager;
using System.Web;

namespace HWmanagementClient.Models
{
    public class AdminModel
    {
        public HWManager.UserModel User { get; set; } = new HWManager.UserModel();
        public HWManager.SubjectModel Subject { get; set; } = new HWManager.SubjectModel();
        public HWManager.CourseModel Course { get; set; } = new HWManager.CourseModel();
    }
}
