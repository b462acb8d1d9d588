/*
 * Checks on a fresh database that a student has no result for a new homework until one is written,
 * that modifyResult replaces both grade and comment, and that writing the result is logged under
 * the student's id.
 */
using System;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class ResultTests : ServiceTestBase
    {
        [Fact]
        public void WriteResult_ThenModify_ViewResultShowsLatest_AndIsLoggedUnderTheStudent()
        {
            AddSubjectWithCourse();
            HomeworkModel hw = PostHomework();
            // Before any result is written, viewResult throws a plain Exception; it does not
            // return null.
            Assert.Throws<Exception>(() => manager.viewResult(hw.id, "STU1"));

            manager.writeResult(new ResultModel { homeworkid = hw.id, userid = "STU1", grade = 3, comment = "ok" });
            ResultModel written = manager.viewResult(hw.id, "STU1");
            Assert.Equal(3, written.grade);

            written.grade = 5;
            written.comment = "better";
            manager.modifyResult(written);

            ResultModel stored = manager.viewResult(hw.id, "STU1");
            Assert.Equal(5, stored.grade);
            Assert.Equal("better", stored.comment);
            Assert.Contains(manager.getLogs(), l => l.userid == "STU1" && l.action.StartsWith("A new result"));
        }
    }
}
