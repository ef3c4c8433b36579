namespace VALDERO.Speargun.Web.Core {
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Models;
    using VALDERO.Speargun.Web.Models.Validation;

    /// <summary>
    /// Base of the site's controllers: o is the service, built over this controller's ModelState
    /// as SystemController's default constructor builds its own.
    /// </summary>
    public class BaseController : Controller {
        protected ISpeargunService o;

        public BaseController() {
            this.o = new SpeargunService(new ModelStateWrapper(this.ModelState));
        }
    }
}
