/*
 * Turns on friendly URLs for the route table; Global's Application_Start calls RegisterRoutes
 * once.
 */
using System.Web;
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls;

namespace MVCForWinForms
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.EnableFriendlyUrls();
        }
    }
}
