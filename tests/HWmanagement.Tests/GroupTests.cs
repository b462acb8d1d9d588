/*
 * Checks that adding students to a homework's group, and removing them, changes who getUsersOnHw
 * lists for that homework.
 */
using System.Linq;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class GroupTests : ServiceTestBase
    {
        [Fact]
        public void AddStudentToGroup_ThenRemove_ChangesTheUsersOnTheHomework()
        {
            AddSubjectWithCourse();
            AddUser("STU2", 2);
            HomeworkModel hw = PostHomework();
            PostHomework("Other");
            int group = manager.getGroupOnHw(hw.id);

            manager.addStudentToGroup("STU1", group);
            manager.addStudentToGroup("STU2", group);
            // STU2 also joins the group of the second homework, id 2. That membership must not
            // appear among the users of the first homework.
            manager.addStudentToGroup("STU2", manager.getGroupOnHw(2));
            Assert.Equal(new[] { "STU1", "STU2" }, manager.getUsersOnHw(hw.id).Select(u => u.Neptun).OrderBy(n => n));

            manager.removeStudentFromGroup("STU1", group);
            Assert.Equal(new[] { "STU2" }, manager.getUsersOnHw(hw.id).Select(u => u.Neptun));
        }
    }
}
