namespace VALDERO.Speargun.Web.Core {
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Models;
    using VALDERO.Speargun.Web.Models.Validation;

    /// <summary>
    /// Base of the site's controllers: their service, built over this controller's ModelState as
    /// SystemController's default constructor builds its own.
    /// </summary>
    public class BaseController : Controller {
        protected ISpeargunService service;

        public BaseController() {
            this.service = new SpeargunService(new ModelStateWrapper(this.ModelState));
        }
    }
}
