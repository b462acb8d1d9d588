/*
 * Tests the service's admin calls against a fresh store. A user, subject or course is added
 * through the service and then read back through the service. The last test checks that an unknown
 * code or id fails with the service's generic fault instead of returning a result.
 */
using System.Linq;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class AdminTests : ServiceTestBase
    {
        [Fact]
        public void AddNewUser_ThenGetLoggedInUser_ReturnsStoredUserWithoutPassword()
        {
            AddUser("ABC123", 1, "SECRET");

            UserModel user = manager.GetLoggedInUser("ABC123");

            Assert.Equal("ABC123", user.Neptun);
            Assert.Equal("Name ABC123", user.Name);
            Assert.Equal("ABC123@example.test", user.Email);
            Assert.Equal(1, user.Rank);
            // The test expects GetLoggedInUser to return the stored user with its password left
            // out.
            Assert.Null(user.Password);
        }

        [Fact]
        public void AddNewSubject_IsListedByGetAllSubjects()
        {
            manager.AddNewSubject(new SubjectModel { neptun = "SUB1", name = "Subject 1" });

            SubjectModel subject = Assert.Single(manager.getAllSubjects());
            Assert.Equal("SUB1", subject.neptun);
            Assert.Equal("Subject 1", subject.name);
        }

        [Fact]
        public void AddCourse_GivesNextIdAndBelongsToItsSubject()
        {
            manager.AddNewSubject(new SubjectModel { neptun = "SUB1", name = "Subject 1" });
            manager.AddNewSubject(new SubjectModel { neptun = "SUB2", name = "Subject 2" });

            manager.AddCourse("SUB1", "2011/12/2");
            manager.AddCourse("SUB2", "2012/13/1");
            manager.AddCourse("SUB1", "2012/13/1");

            // Course ids count across all subjects. SUB1, SUB2 and SUB1 get 1, 2 and 3, so SUB1
            // lists 1 and 3.
            Assert.Equal(new[] { 1, 3 }, manager.getCourses("SUB1").Select(c => c.id).OrderBy(i => i));
            CourseModel other = Assert.Single(manager.getCourses("SUB2"));
            Assert.Equal(2, other.id);
            Assert.Equal("SUB2", other.subjectid);
            Assert.Equal("2012/13/1", other.semester);
        }

        [Fact]
        public void UnknownUserOrId_EndsInTheServiceFault()
        {
            // For each of these calls, an unknown code or id gives an exception with this one
            // message, never an empty or default value.
            Assert.Equal("Error while handling request!", Record.Exception(() => manager.GetLoggedInUser("NOBODY")).Message);
            Assert.Equal("Error while handling request!", Record.Exception(() => manager.getTeachers("NOSUBJ")).Message);
            Assert.Equal("Error while handling request!", Record.Exception(() => manager.getFileName(42)).Message);
            Assert.Equal("Error while handling request!", Record.Exception(() => manager.getGroupOnHw(42)).Message);
        }
    }
}
