/*
 * Drives HomeController as a signed-in user, or with no user. It checks the home page model, the
 * admin form that creates users, subjects and courses, and the database filler. Only a rank-1 user
 * may change data. The changes are then read back through the service.
 */
using System.Linq;
using System.Web.Mvc;
using HWmanagementClient.Controllers;
using HWmanagementClient.Models;
using Xunit;
using ClientUser = HWmanagementClient.HWManager.UserModel;

namespace HWmanagement.Tests
{
    public class HomeSiteTests : SiteTestBase
    {
        [Fact]
        public void Index_ShowsTheSignedInUsersData()
        {
            AddUser("TEA1", 1);

            var model = (ClientUser)((ViewResult)SignedIn(new HomeController(), "TEA1").Index()).Model;

            Assert.Equal(new object[] { "Name TEA1", "TEA1", "TEA1@example.test", 1 }, new object[] { model.Name, model.Neptun, model.Email, model.Rank });
            // With no user signed in, Index still gives a model, with Rank -1.
            Assert.Equal(-1, ((ClientUser)((ViewResult)SignedIn(new HomeController(), null).Index()).Model).Rank);
        }

        [Fact]
        public void Admin_CreatesUserSubjectAndCourse_UpperCasingCodeAndPassword_OnlyForATeacher()
        {
            AddUser("TEA1", 1);
            AddUser("STU1", 2);
            // Neither an anonymous visitor nor a rank-2 user may create anything, so the count
            // stays at the two users added above.
            foreach (string notTeacher in new[] { null, "STU1" })
            {
                var denied = SignedIn(new HomeController(), notTeacher);
                denied.Admin(new AdminModel { User = new ClientUser { Name = "Evil", Email = "e@x", Neptun = "evil", Password = "pw", Rank = 1 } });
                Assert.False(denied.ViewBag.Created);
            }
            Assert.Equal(2, manager.getAllUser().Count);
            var home = SignedIn(new HomeController(), "TEA1");

            home.Admin(new AdminModel { User = new ClientUser { Name = "New", Email = "n@x", Neptun = "new1", Password = "secret", Rank = 2 } });
            Assert.True(home.ViewBag.Created);
            home.Admin(new AdminModel { Subject = new HWmanagementClient.HWManager.SubjectModel { neptun = "SUB1", name = "Subject" } });
            home.Admin(new AdminModel { Course = new HWmanagementClient.HWManager.CourseModel { subjectid = "SUB1", semester = "2012/13/1" } });
            Assert.True(home.ViewBag.Created);
            // A course for a subject that does not exist sets Created false.
            home.Admin(new AdminModel { Course = new HWmanagementClient.HWManager.CourseModel { subjectid = "NOSUBJ", semester = "2012/13/1" } });
            Assert.False(home.ViewBag.Created);

            // The user was sent as new1 with password secret. Admin upper-cases both, so NEW1 and
            // SECRET log in.
            Assert.True(manager.LoggingInUser(new HWmanagementServer.UserModel { Neptun = "NEW1", Password = "SECRET" }));
            Assert.Equal("2012/13/1", Assert.Single(manager.getCourses("SUB1")).semester);
        }

        [Fact]
        public void GenerateDB_FillsUsersSubjectsTeachersAndCourses_OnlyForATeacher()
        {
            AddUser("ADMIN1", 1);
            // Without a signed-in teacher GenerateDB returns false and adds no users.
            Assert.False((bool)((JsonResult)SignedIn(new HomeController(), null).GenerateDB()).Data);
            Assert.Single(manager.getAllUser());

            Assert.True((bool)((JsonResult)SignedIn(new HomeController(), "ADMIN1").GenerateDB()).Data);

            // 301 users: ADMIN1 and 300 generated ones. There are 150 subjects; SUB149 has TEA149
            // as its only teacher, and SUB000 has two semesters in this order.
            Assert.Equal(301, manager.getAllUser().Count);
            Assert.Equal(150, manager.getAllSubjects().Count);
            Assert.Equal("TEA149", Assert.Single(manager.getTeachers("SUB149")).Neptun);
            Assert.Equal(new[] { "2011/12/2", "2012/13/1" }, manager.getCourses("SUB000").Select(c => c.semester));
        }
    }
}
