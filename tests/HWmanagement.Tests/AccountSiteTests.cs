using System;
using System.Linq;
using System.Web.Mvc;
using HWmanagementClient.Controllers;
using Xunit;
using ClientUser = HWmanagementClient.HWManager.UserModel;

namespace HWmanagement.Tests
{
    public class AccountSiteTests : SiteTestBase
    {
        [Fact]
        public void Login_ChecksUpperCasedCodeAndPasswordWithTheService()
        {
            AddUser("ABC123", 2, "SECRET");
            var account = SignedIn(new AccountController(), null);

            Assert.IsType<ViewResult>(account.Login(new ClientUser { Neptun = "abc123", Password = "wrong" }));
            Assert.True(account.ViewBag.Failed);

            // On Mono, Forms authentication swaps the process's configuration for System.Web's, so the
            // signing in runs in an AppDomain of its own. With no HttpContext there, setting the cookie
            // fails after the service's check; the cookie itself is not checked here.
            AppDomain domain = AppDomain.CreateDomain("login", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var login = (RightPasswordLogin)domain.CreateInstanceAndUnwrap(typeof(RightPasswordLogin).Assembly.FullName, typeof(RightPasswordLogin).FullName);
                login.Login("abc123", "secret");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
            Assert.Equal(new[] { "Unsuccessful login attempt!", "Successful login!" }, manager.getLogs().OrderBy(l => l.id).Select(l => l.action));
        }

        public class RightPasswordLogin : MarshalByRefObject
        {
            public void Login(string neptun, string password)
            {
                new AccountController().Login(new ClientUser { Neptun = neptun, Password = password });
            }
        }
    }
}
