// Stand-in for the Microsoft.AspNet.FriendlyUrls package, which no registry here serves: only the
// EnableFriendlyUrls extension that RouteConfig calls, doing its work with System.Web.Routing.
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;

namespace Microsoft.AspNet.FriendlyUrls
{
    public static class FriendlyUrlsRouteCollectionExtensions
    {
        /// <summary>
        /// Lets a page be reached without its .aspx extension: /DashBoard is served by DashBoard.aspx.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes)
        {
            routes.Add(new FriendlyUrlRoute());
        }

        private class FriendlyUrlRoute : RouteBase
        {
            /// <summary>
            /// Matches an extensionless path whose .aspx page exists in the site; any other path
            /// falls through to the next handler.
            /// </summary>
            public override RouteData GetRouteData(HttpContextBase httpContext)
            {
                string path = httpContext.Request.AppRelativeCurrentExecutionFilePath;
                if (path.EndsWith("/") || VirtualPathUtility.GetExtension(path) != string.Empty)
                    return null;
                string page = path + ".aspx";
                if (!HostingEnvironment.VirtualPathProvider.FileExists(page))
                    return null;
                return new RouteData(this, new PageRouteHandler(page));
            }

            public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
            {
                return null;
            }
        }
    }
}
