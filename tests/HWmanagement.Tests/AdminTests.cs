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
            Assert.Null(user.Password);
        }
    }
}
