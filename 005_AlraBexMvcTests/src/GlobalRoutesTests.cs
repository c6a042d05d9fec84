/*
 * Checks that the routes the application registers send sample URLs to the expected area,
 * controller and action. A Global subclass runs RegisterRoutes on a fresh RouteCollection. Minimal
 * fake context and request objects supply only the path that routing matches against.
 */
using System.Web;
using System.Web.Routing;
using AlraBex.Web;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests
{
    /// <summary>The start: the routes the application registers at start-up.</summary>
    [TestFixture]
    public class GlobalRoutesTests
    {
        /// <summary>
        /// Registering into a new collection gives each test its own route table.
        /// </summary>
        private class StartedGlobal : Global
        {
            public RouteCollection Start()
            {
                RouteCollection routes = new RouteCollection();
                RegisterRoutes(routes);
                return routes;
            }
        }

        private class Request : HttpRequestBase
        {
            private readonly string path;
            public Request(string path) { this.path = path; }
            public override string AppRelativeCurrentExecutionFilePath { get { return path; } }
            /// <summary>
            /// Routing matches on this app-relative path plus PathInfo, so an empty PathInfo leaves
            /// the URL exactly as given.
            /// </summary>
            public override string PathInfo { get { return ""; } }
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public Context(string path) { request = new Request(path); }
            public override HttpRequestBase Request { get { return request; } }
        }

        [TestCase("~/", "ViewElements", "HomePage", "Index")]
        [TestCase("~/Vortaltests/EmployeeCreate/View", "Vortaltests", "EmployeeCreate", "View")]
        [TestCase("~/ModelTests/SimpleGen2EntityTests/Index", "ModelTests", "SimpleGen2EntityTests", "Index")]
        public void RoutesReachTheAreaController(string url, string area, string controller, string action)
        {
            RouteData data = new StartedGlobal().Start().GetRouteData(new Context(url));

            Assert.IsNotNull(data);
            Assert.AreEqual(area, data.DataTokens["area"]);
            Assert.AreEqual(controller, data.Values["controller"]);
            Assert.AreEqual(action, data.Values["action"]);
            // The Namespaces data token must hold one entry built from the area, e.g.
            // AlraBex.Mvc.Vortaltests.Controllers for the area Vortaltests.
            Assert.AreEqual(new[] { "AlraBex.Mvc." + area + ".Controllers" }, data.DataTokens["Namespaces"]);
        }
    }
}
