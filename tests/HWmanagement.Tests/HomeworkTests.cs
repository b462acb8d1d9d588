/*
 * Tests posting, changing and deleting homeworks through the service. The tests check how the ids
 * of a homework, its file and its group are chosen. This includes homeworks posted at the same
 * time.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class HomeworkTests : ServiceTestBase
    {
        [Fact]
        public async Task PostNewHomework_FillsIdsOnePastTheHighest_AndCreatesItsGroup()
        {
            AddSubjectWithCourse();

            HomeworkModel first = PostHomework("HW1");
            HomeworkModel second = PostHomework("HW2");

            // In an empty store, each homework and its file take the highest id plus one: 1 and 1,
            // then 2 and 2.
            Assert.Equal(new[] { 1, 1, 2, 2 }, new[] { first.id, first.fileid, second.id, second.fileid });
            Assert.Equal("HW2.pdf", manager.getFileName(second.fileid));
            Assert.Equal(1, manager.getGroupOnHw(first.id));
            Assert.Equal(2, manager.getGroupOnHw(second.id));
            Assert.Equal(new[] { "HW1", "HW2" }, manager.getTeacherHomeworks("TEA1", 1).Select(h => h.title).OrderBy(t => t));
            // Both homeworks belong to course 1, so the list for course 2 is empty.
            Assert.Empty(manager.getTeacherHomeworks("TEA1", 2));

            // Homeworks posted at the same time each get their own ids and group.
            await Task.WhenAll(Enumerable.Range(3, 6).Select(i => Task.Run(() => PostHomework("HW" + i))));
            // Range(3, 6) posts HW3 to HW8, six more, so all 8 homeworks must lie in 8 distinct
            // groups.
            Assert.Equal(8, manager.getTeacherHomeworks("TEA1", 1).Select(h => manager.getGroupOnHw(h.id)).Distinct().Count());
        }

        [Fact]
        public void ModifyHomework_ReplacesTheRow()
        {
            AddSubjectWithCourse();
            HomeworkModel hw = PostHomework();

            hw.title = "New title";
            hw.deadline = new DateTime(2013, 6, 2);
            manager.modifyHomework(hw);

            HomeworkModel stored = Assert.Single(manager.getTeacherHomeworks("TEA1", 1));
            Assert.Equal("New title", stored.title);
            Assert.Equal(new DateTime(2013, 6, 2), stored.deadline);
        }

        [Fact]
        public void DeleteHomework_RemovesHomeworkAndItsGroup_AlsoWithStudentsInIt()
        {
            AddSubjectWithCourse();
            HomeworkModel hw = PostHomework();
            // A student in the group must not block the delete.
            manager.addStudentToGroup("STU1", manager.getGroupOnHw(hw.id));

            manager.deleteHomework(hw.id);

            Assert.Empty(manager.getTeacherHomeworks("TEA1", 1));
            Assert.Empty(manager.getStudentHomeworks("STU1", 1));
            // Once the homework is deleted, the group lookup fails as it does for an unknown id.
            Assert.Throws<Exception>(() => manager.getGroupOnHw(hw.id));
        }
    }
}
