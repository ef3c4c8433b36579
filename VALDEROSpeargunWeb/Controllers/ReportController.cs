/*
 * Serves the report landing page: Index renders its default view with no model and calls no
 * service.
 */
namespace VALDERO.Speargun.Web.Controllers {
    using System;
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Models;

    /// <summary>
    /// Summary description for ReportController
    /// </summary>
    public class ReportController : VALDERO.Speargun.Web.Core.BaseController{
        public ActionResult Index() {
            return View();
        }
    }
}
