/*
 * Routes every request to a controller and action; an empty path goes to AssetEntry's Index with
 * no id, and requests for .axd handlers are left out of routing.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace VALDERO.Speargun.Web
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "AssetEntry", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
