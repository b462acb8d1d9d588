/*
 * Gathers what a teacher's homework page shows: subjects, homeworks, users, files, and forms for a
 * new homework and a new grade.
 */
using System.Collections.Generic;
using System.Web;

namespace HWmanagementClient.Models
{
    public class TeacherHomeworks
    {
        /// <summary>
        /// These lists start null, so a view must check them before use; newhw and newresult start
        /// as empty forms.
        /// </summary>
        public List<SubjectClientModel> Subjects { get; set; } = null;
        public List<SubjectClientModel> allSubject { get; set; } = null;
        public List<HomeworkClientModel> Homeworks { get; set; } = null;
        public List<HWManager.UserModel> users { get; set; } = null;
        public List<FileClientModel> files { get; set; } = null;
        public HomeworkClientModel newhw { get; set; } = new HomeworkClientModel();
        public GradeModel newresult { get; set; } = new GradeModel();
    }
}
