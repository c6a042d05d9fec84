// Stand-in for the framework's MVC application base (Fenlalio.CommonLibrary.MvcBase): registers the
// web site's routes at application start, an area's routes carrying the area in their DataTokens.
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Fenlalio.CommonLibrary.MvcBase
{
    public class NextWayApplicationBase : HttpApplication
    {
        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }

        protected virtual void RegisterRoutes(RouteCollection routes)
        {
        }

        /// <summary>Sends the site's root to the given action of an area's controller.</summary>
        protected void RegisterDefaultPage(RouteCollection routes, string area, string controller, string action, string controllerNamespace)
        {
            Route route = routes.MapRoute(area + "_DefaultPage", "", new { controller, action }, new[] { controllerNamespace ?? AreaNamespace(area) });
            SetArea(route, area);
        }

        /// <summary>Registers {area}/{controller}/{action}/{id} for an area, its controllers in AlraBex.Mvc.{area}.Controllers unless a namespace is given.</summary>
        protected void RegisterArea(RouteCollection routes, string area, string controller, string controllerNamespace)
        {
            Route route = routes.MapRoute(area + "_Default", area + "/{controller}/{action}/{id}",
                new { controller = controller ?? "Home", action = "Index", id = UrlParameter.Optional },
                new[] { controllerNamespace ?? AreaNamespace(area) });
            SetArea(route, area);
        }

        private static string AreaNamespace(string area)
        {
            return "AlraBex.Mvc." + area + ".Controllers";
        }

        private static void SetArea(Route route, string area)
        {
            route.DataTokens["area"] = area;
            route.DataTokens["UseNamespaceFallback"] = false;
        }
    }
}
