/*
 * Checks that a student's homeworks are filtered both by group membership and by course. Also
 * checks that uploaded solution files are kept per user, newest first or only the last one, and
 * that uploads running at the same time each get their own file id.
 */
using System.Linq;
using System.Threading.Tasks;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class SubmissionTests : ServiceTestBase
    {
        [Fact]
        public void GetStudentHomeworks_ReturnsHomeworksOfTheStudentsGroupsInThatCourse()
        {
            AddSubjectWithCourse();
            // This adds a second course, which the test then uses as course id 2, so the course
            // argument of getStudentHomeworks has something to exclude.
            manager.AddCourse("SUB1", "2013/14/1");
            HomeworkModel mine = PostHomework("Mine");
            // NotMine is in course 1, but STU1 never joins its group, so it must be left out.
            PostHomework("NotMine");
            var other = new HomeworkModel { courseid = 2, userid = "TEA1", title = "OtherCourse", deadline = mine.deadline };
            manager.postNewHomework(other, new FileModel { name = "o.pdf" });
            manager.addStudentToGroup("STU1", manager.getGroupOnHw(mine.id));
            manager.addStudentToGroup("STU1", manager.getGroupOnHw(other.id));

            Assert.Equal(new[] { "Mine" }, manager.getStudentHomeworks("STU1", 1).Select(h => h.title));
            Assert.Equal(new[] { "OtherCourse" }, manager.getStudentHomeworks("STU1", 2).Select(h => h.title));
        }

        [Fact]
        public async Task PostHomework_CountsVersionsPerUser_GetFilesNewestFirstOrOnlyLast()
        {
            AddSubjectWithCourse();
            AddUser("STU2", 2);
            HomeworkModel hw = PostHomework();

            // STU2's upload comes between STU1's two uploads, so the versions must be counted per
            // user and not per homework.
            manager.PostHomework(hw.id, "STU1", new FileModel { name = "v1.zip" });
            manager.PostHomework(hw.id, "STU2", new FileModel { name = "other.zip" });
            manager.PostHomework(hw.id, "STU1", new FileModel { name = "v2.zip" });

            Assert.Equal(new[] { "v2.zip", "v1.zip" }, manager.getFiles(hw.id, "STU1", false).Select(f => f.name));
            // With the last flag true, only one file comes back, and getFileName turns its id into
            // the newest name.
            FileModel last = Assert.Single(manager.getFiles(hw.id, "STU1", true));
            Assert.Equal("v2.zip", manager.getFileName(last.id));
            Assert.Equal(new[] { "other.zip" }, manager.getFiles(hw.id, "STU2", false).Select(f => f.name));

            // Uploads at the same time each get their own solution and file id.
            await Task.WhenAll(Enumerable.Range(3, 6).Select(i => Task.Run(() => manager.PostHomework(hw.id, "STU2", new FileModel { name = "p" + i + ".zip" }))));
            // The one earlier upload plus the six concurrent ones (i runs from 3 to 8) give 7
            // distinct ids.
            Assert.Equal(7, manager.getFiles(hw.id, "STU2", false).Select(f => f.id).Distinct().Count());
        }
    }
}
