using System;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using HWmanagementServer;

namespace HWmanagement.Tests
{
    /// <summary>
    /// The service Manager hosted in the test process on the loopback address that App.config points
    /// the web site's ManagerClient at, over a fresh database; controllers get a request signed in as
    /// the given user.
    /// </summary>
    public abstract class SiteTestBase : ServiceTestBase
    {
        private static readonly ServiceHost host;

        static SiteTestBase()
        {
            // HttpUtility.HtmlEncode would otherwise read System.Web's configuration for its encoder,
            // and on Mono that swaps the test process's configuration (endpoint, connection string)
            // for System.Web's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var serviceHost = new ServiceHost(typeof(Manager), new Uri("http://127.0.0.1:8739/hwtest"));
            serviceHost.AddServiceEndpoint(typeof(Manager), new WSHttpBinding(SecurityMode.None), "Manager");
            // Opened on a thread of its own that then ends: on Mono, opening the host leaves an ambient
            // transaction on the opening thread, which SQLite connections opened there would enlist in.
            var thread = new Thread(serviceHost.Open);
            thread.Start();
            thread.Join();
            host = serviceHost;
        }

        protected static T SignedIn<T>(T controller, string neptun) where T : Controller
        {
            controller.ControllerContext = new ControllerContext(new TestContext(neptun), new RouteData(), controller);
            return controller;
        }

        private class TestRequest : HttpRequestBase
        {
            private readonly bool authenticated;
            public TestRequest(bool authenticated) { this.authenticated = authenticated; }
            public override bool IsAuthenticated { get { return authenticated; } }
        }

        private class TestContext : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public TestContext(string neptun)
            {
                request = new TestRequest(neptun != null);
                User = new GenericPrincipal(new GenericIdentity(neptun ?? ""), new string[0]);
            }
            public override HttpRequestBase Request { get { return request; } }
            public override IPrincipal User { get; set; }
        }
    }
}
