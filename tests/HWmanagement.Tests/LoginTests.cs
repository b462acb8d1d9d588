/*
 * Checks that LoggingInUser accepts only the stored password, and which attempts end up in the
 * log.
 */
using System.Linq;
using Xunit;

namespace HWmanagement.Tests
{
    public class LoginTests : ServiceTestBase
    {
        [Fact]
        public void LoggingInUser_TrueOnlyForStoredPassword_AndLogsEachAttempt()
        {
            AddUser("ABC123", 2, "SECRET");

            Assert.True(manager.LoggingInUser(new HWmanagementServer.UserModel { Neptun = "ABC123", Password = "SECRET" }));
            Assert.False(manager.LoggingInUser(new HWmanagementServer.UserModel { Neptun = "ABC123", Password = "WRONG" }));
            // For an unknown code the result is false, and no log entry is made, since only the
            // two entries below are listed.
            Assert.False(manager.LoggingInUser(new HWmanagementServer.UserModel { Neptun = "NOBODY", Password = "SECRET" }));

            var logs = manager.getLogs().OrderBy(l => l.id).ToList();
            Assert.Equal(new[] { "Successful login!", "Unsuccessful login attempt!" }, logs.Select(l => l.action));
            Assert.All(logs, l => Assert.Equal("ABC123", l.userid));
        }
    }
}
