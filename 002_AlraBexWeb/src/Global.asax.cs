/*
 * Configures URL routing for the web application: the inherited registration runs first, then
 * requests for handler resources and upload applet files are excluded from routing, a default page
 * is set, and named areas are registered.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlraBex.Web
{
    public class Global : NextWayApplicationBase
    {
        protected override void RegisterRoutes(RouteCollection routes)
        {
            base.RegisterRoutes(routes);
            // Keeps .axd handler requests out of controller routing; the next pattern also catches
            // those with extra path segments.
            routes.IgnoreRoute("{resource}.axd");
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // These upload files are served directly instead of being matched to a controller.
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jar");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/pbar-black.css");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jnlp");

            RegisterDefaultPage(routes, "ViewElements", "HomePage", "Index", "AlraBex.Mvc.ViewElements.Controllers");

            RegisterArea(routes, "Test", null, null);
            RegisterArea(routes, "LoadTests", null, null);
            RegisterArea(routes, "Vortaltests", null, null);
            RegisterArea(routes, "ViewElements", null, null);
            RegisterArea(routes, "ActionsTests", null, null);
            RegisterArea(routes, "ModelTests", null, null);
            RegisterArea(routes, "Tests", null, null);
            // Only this area passes a controller name and namespace; the others pass null.
            RegisterArea(routes, "Common", "NextGlobalActions", "AlraBex.Mvc.ViewElements.Controllers");
        }
    }
}
