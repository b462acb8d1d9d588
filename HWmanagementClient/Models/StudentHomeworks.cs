/*
 * Bundles homeworks, subjects and grades for one view; all three lists start null until something
 * assigns them.
 */
using System.Collections.Generic;
using System.Web;

namespace HWmanagementClient.Models
{
    public class StudentHomeworks
    {
        public List<HomeworkClientModel> Homeworks { get; set; } = null;
        public List<SubjectClientModel> Subjects { get; set; } = null;
        public List<GradeModel> Grades { get; set; } = null;

    }
}
