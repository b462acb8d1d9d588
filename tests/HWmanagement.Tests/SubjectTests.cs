/*
 * Checks how users are linked to subjects: addTeacher and removeTeacher change what getSubjects
 * lists for a user, and a subject's linked users are split by rank.
 */
using System.Linq;
using Xunit;

namespace HWmanagement.Tests
{
    public class SubjectTests : ServiceTestBase
    {
        [Fact]
        public void AddTeacher_LinksUserToSubject_RemoveTeacherUnlinks()
        {
            AddSubjectWithCourse();
            // A second subject stops the first check from passing if getSubjects listed every
            // subject.
            manager.AddNewSubject(new HWmanagementServer.SubjectModel { neptun = "SUB2", name = "Subject 2" });

            manager.addTeacher("TEA1", "SUB1");
            Assert.Equal(new[] { "SUB1" }, manager.getSubjects("TEA1").Select(s => s.neptun));

            manager.removeTeacher("TEA1", "SUB1");
            Assert.Empty(manager.getSubjects("TEA1"));
        }

        [Fact]
        public void GetTeachersAndStudents_ReturnOnlyTheirRankOfTheSubject()
        {
            AddSubjectWithCourse();
            // TEA2 has teacher rank but is never linked, so it must stay out of getTeachers.
            AddUser("TEA2", 1);
            manager.addTeacher("TEA1", "SUB1");
            // STU1 has rank 2, so linking it through addTeacher puts it among the students, not
            // the teachers.
            manager.addTeacher("STU1", "SUB1");

            Assert.Equal(new[] { "TEA1" }, manager.getTeachers("SUB1").Select(u => u.Neptun));
            Assert.Equal(new[] { "STU1" }, HWmanagementServer.Manager.getStudentsOnSubject("SUB1").Select(u => u.Neptun));
        }
    }
}
