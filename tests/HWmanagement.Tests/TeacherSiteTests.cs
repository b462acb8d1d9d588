/*
 * Drives the web site's TeacherController against the hosted service. Each test first sets up the
 * shared fixture, links TEA1 to SUB1 and signs in as TEA1. Actions that return JSON are unwrapped
 * to check their data, and form-posting actions are given hand-built forms. Users in lists and
 * forms are named as "Name (code)".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using HWmanagementClient.Controllers;
using HWmanagementClient.Models;
using Xunit;

namespace HWmanagement.Tests
{
    public class TeacherSiteTests : SiteTestBase
    {
        /// <summary>
        /// Casts the result to JsonResult and its payload to T, so a view result or a payload of
        /// another type throws an InvalidCastException.
        /// </summary>
        private static T Data<T>(ActionResult result)
        {
            return (T)((JsonResult)result).Data;
        }

        private TeacherController Teacher()
        {
            AddSubjectWithCourse();
            manager.addTeacher("TEA1", "SUB1");
            return SignedIn(new TeacherController(), "TEA1");
        }

        /// <summary>
        /// The arguments must come in key, value pairs; an odd count makes the last pairs[i + 1]
        /// read past the end of the array.
        /// </summary>
        private static FormCollection Form(params string[] pairs)
        {
            var form = new FormCollection();
            for (int i = 0; i < pairs.Length; i += 2) form.Add(pairs[i], pairs[i + 1]);
            return form;
        }

        [Fact]
        public void Index_PostsAHomework_ListsAndDeletesIt_AndFailsWithoutACourse()
        {
            var teacher = Teacher();
            var model = new TeacherHomeworks { newhw = new HomeworkClientModel { title = "Lab", shortdesc = "d", deadline = new DateTime(2013, 5, 1) } };

            // An empty courseid makes Index report failure through ViewBag.Succeeded; the same
            // model is then posted again with course 1.
            teacher.Index(null, Form("courseid", ""), model);
            Assert.False(teacher.ViewBag.Succeeded);
            var page = (TeacherHomeworks)((ViewResult)teacher.Index(null, Form("courseid", "1"), model)).Model;
            Assert.True(teacher.ViewBag.Succeeded);
            // The returned page lists the teacher's single subject with its single course, id 1.
            Assert.Equal(1, Assert.Single(Assert.Single(page.Subjects).courses).id);

            HomeworkClientModel listed = Assert.Single(Data<TeacherHomeworks>(teacher.GetHomeworks(1)).Homeworks);
            Assert.Equal("Lab", listed.title);
            Assert.True(Data<bool>(teacher.DeleteHomework(listed.id)));
            Assert.Empty(Data<TeacherHomeworks>(teacher.GetHomeworks(1)).Homeworks);
            // Deleting a homework that is already deleted answers false instead of throwing.
            Assert.False(Data<bool>(teacher.DeleteHomework(listed.id)));
        }

        [Fact]
        public void Group_AddsAndRemovesStudentsNamedWithTheirCode()
        {
            var teacher = Teacher();
            PostHomework();

            // The student list uses the display form, and AddToGroup accepts that same form back
            // in the user field.
            Assert.Equal(new[] { "Name STU1 (STU1)" }, Data<List<string>>(teacher.GetStudents(0)));
            Assert.True(Data<bool>(teacher.AddToGroup(Form("user", "Name STU1 (STU1)", "gid", "1", "hid", "1"))));
            Assert.Equal("STU1", Assert.Single(Data<TeacherHomeworks>(teacher.GetGroupUsers(1)).users).Neptun);
            Assert.True(Data<bool>(teacher.DelFromGroup(Form("user", "Name STU1 (STU1)", "gid", "1"))));
            Assert.Empty(Data<TeacherHomeworks>(teacher.GetGroupUsers(1)).users);
        }

        [Fact]
        public void Subjects_ListsAll_AndAddsShowsAndRemovesTeachers()
        {
            var teacher = Teacher();
            AddUser("TEA2", 1);

            Assert.Equal("SUB1", Assert.Single(((TeacherHomeworks)((ViewResult)teacher.Subjects()).Model).allSubject).neptun);
            // This list is compared in a fixed order, TEA2 then TEA1, while the GetSubTeach
            // results below are sorted before they are compared.
            Assert.Equal(new[] { "Name TEA2 (TEA2)", "Name TEA1 (TEA1)" }, Data<List<string>>(teacher.GetTeachers()));
            Assert.True(Data<bool>(teacher.AddTeacher(Form("user", "Name TEA2 (TEA2)", "subject", "SUB1"))));
            Assert.Equal(new[] { "TEA1", "TEA2" }, Data<TeacherHomeworks>(teacher.GetSubTeach("SUB1")).users.Select(u => u.Neptun).OrderBy(n => n));
            Assert.True(Data<bool>(teacher.DeleteTeacher(Form("user", "Name TEA1 (TEA1)", "subject", "SUB1"))));
            Assert.Equal("TEA2", Assert.Single(Data<TeacherHomeworks>(teacher.GetSubTeach("SUB1")).users).Neptun);
        }

        [Fact]
        public void Grades_WritesANewGradeThenModifiesIt_AndShowsTheStudentsFiles()
        {
            var teacher = Teacher();
            HWmanagementServer.HomeworkModel hw = PostHomework();
            manager.PostHomework(hw.id, "STU1", new HWmanagementServer.FileModel { name = "v1.zip" });
            manager.PostHomework(hw.id, "STU1", new HWmanagementServer.FileModel { name = "v2.zip" });
            var ids = Form("hwid", hw.id.ToString(), "userid", "STU1");

            Assert.Equal("HW", Assert.Single(Data<TeacherHomeworks>(teacher.GetGrade(1)).Homeworks).title);
            var files = Data<TeacherHomeworks>(teacher.GetUFiles(ids)).files;
            // The newest upload is the one flagged last: v2 is true and v1 is false.
            Assert.Equal(new[] { "v2.zip:True", "v1.zip:False" }, files.Select(f => f.name + ":" + f.last));

            teacher.Grades(new TeacherHomeworks { newresult = new GradeModel { grade = 3, comment = "ok" } }, ids);
            Assert.True(teacher.ViewBag.Succeeded);
            // A new controller is used for the second grading, so ViewBag.Succeeded cannot carry
            // over from the first call.
            var again = SignedIn(new TeacherController(), "TEA1");
            again.Grades(new TeacherHomeworks { newresult = new GradeModel { grade = 5, comment = "better" } }, ids);

            Assert.True(again.ViewBag.Succeeded);
            // GetGGrade returns an anonymous object with the members a and b, whose ToString gives
            // this text and shows the changed grade 5.
            Assert.Equal("{ a = 5, b = better }", ((JsonResult)teacher.GetGGrade(ids)).Data.ToString());
            // After the second grading, the stored result still has id 1, the one the first
            // grading created.
            Assert.Equal(1, manager.viewResult(hw.id, "STU1").id);
        }

        [Fact]
        public void Logs_NameTheUserOfEachEntry()
        {
            var teacher = Teacher();
            PostHomework();

            // Only the posted homework produced a log entry, and the Logs view shows its userid in
            // the same "Name (code)" form.
            LogClientModel entry = Assert.Single((List<LogClientModel>)((ViewResult)teacher.Logs()).Model);
            Assert.Equal("Name TEA1 (TEA1)", entry.user);
            Assert.Equal("A new homework was added with id of 1", entry.action);
        }
    }
}
