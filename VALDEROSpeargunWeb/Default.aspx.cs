/*
 * Hands a request for this page to the MVC handler under the application root path, then puts the
 * original path back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using System.Web.Mvc;

namespace VALDERO.Speargun.Web
{
    public class _Default : Page
    {
        public void Page_Load(object sender, EventArgs e)
        {
            string origPath = Request.Path;
            // The MVC handler's routing reads this rewritten path instead of the page's own.
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            IHttpHandler httpHandler = new MvcHttpHandler();
            httpHandler.ProcessRequest(HttpContext.Current);
            HttpContext.Current.RewritePath(origPath, false);
        }
    }
}
