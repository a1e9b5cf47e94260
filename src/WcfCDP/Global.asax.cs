/*
 * Adds CORS headers to each request and answers preflight OPTIONS requests directly in
 * Application_BeginRequest, leaving the other lifecycle handlers empty.
 */
using Servicio;
using System;
using System.Web;

namespace WcfCDP
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {

        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // This header is added before the OPTIONS check, so preflight and ordinary responses
            // both carry it, and any origin may read them.
            HttpContext.Current.Response.AddHeader("Access-Control-Allow-Origin", "*");

            // Handle preflight request
            if (HttpContext.Current.Request.HttpMethod == "OPTIONS")
            {
                HttpContext.Current.Response.AddHeader("Access-Control-Allow-Methods", "GET, POST, PUT, DELETE");
                HttpContext.Current.Response.AddHeader("Access-Control-Allow-Headers", "Content-Type, Accept");
                HttpContext.Current.Response.AddHeader("Access-Control-Max-Age", "1728000"); // Cache for 20 days
                // Ending the response here stops the pipeline, so a preflight request gets only
                // these headers and no service output.
                HttpContext.Current.Response.End();
            }
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
