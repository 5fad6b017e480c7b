using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;

namespace MVCForWinForms
{
    public class Global : System.Web.HttpApplication
    {

        /// <summary>
        /// Routes must be registered before the first request is served.
        /// </summary>
        void Application_Start(object sender, EventArgs e)
        {
            // Code that runs on application startup
            RouteConfig.RegisterRoutes(RouteTable.Routes);

        }

        /// <summary>
        /// Runs once when the application domain shuts down.
        /// </summary>
        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        /// <summary>
        /// Unhandled errors reach here but nothing is logged or cleared.
        /// </summary>
        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

        }

    }
}
