/*
 * Registers the single conventional MVC route of the Drive site.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace GalbeNex.Drive.Web
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // A bare path falls back to Home/Index, and controllers in
            // GalbeNex.DriveServer.Controllers are preferred.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "GalbeNex.DriveServer.Controllers" });
        }
    }
}
