/*
 * Handles the admin pages for currencies and acquisition modes, each with list, create, edit and
 * delete actions. A GET action loads data through ISpeargunService and shows a view; the matching
 * POST action passes the posted model to the service. The POST action redirects to the list when
 * the service returns true, and otherwise shows the form again. Errors the service records reach
 * this controller's ModelState through a ModelStateWrapper, so a redisplayed view can show them.
 */
namespace VALDERO.Speargun.Web.Controllers {
    using System;
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Models;

    /// <summary>
    /// Summary description for SystemController
    /// </summary>
    public class SystemController : VALDERO.Speargun.Web.Core.BaseController {
        /// <summary>
        /// Set once by a constructor; every action reads it, and no action replaces it.
        /// </summary>
        private ISpeargunService _service;
        #region Currency

        public ActionResult IndexCurrency() {
            return View(this._service.ListCurrencies());
        }

        public ActionResult CreateCurrency() {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateCurrency(VALDERO.Speargun.Web.Models.Currency currency) {
            // On failure the form comes back with no model, so the user sees an empty form along
            // with the ModelState errors.
            if (this._service.CreateCurrency(currency))
                return RedirectToAction("IndexCurrency");
            else
                return View();
        }

        public ActionResult EditCurrency(Guid id) {
            return View(this._service.GetCurrency(id));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EditCurrency(Guid id, VALDERO.Speargun.Web.Models.Currency currency) {
            // The route id replaces whatever id the bound form carried, so the edit applies to the
            // record named in the URL.
            currency.CurrencyId = id;
            if (this._service.EditCurrency(currency))
                return RedirectToAction("IndexCurrency");
            else
                return View(currency);
        }

        public ActionResult DeleteCurrency(Guid id) {
            return View(this._service.GetCurrency(id));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteCurrency(Guid id, VALDERO.Speargun.Web.Models.Currency currency) {
            // Only the route id drives the delete; the bound currency is used just to show the
            // page again if the delete fails.
            if (this._service.DeleteCurrency(id))
                return RedirectToAction("IndexCurrency");
            else
                return View(currency);
        }

        #endregion


        /// <summary>
        /// Wraps this controller's ModelState, so a failed Validate call or a caught exception in
        /// the service adds an error the view can show.
        /// </summary>
        public SystemController() {
            this._service = new SpeargunService(new VALDERO.Speargun.Web.Models.Validation.ModelStateWrapper(this.ModelState));
        }

        /// <summary>
        /// Lets a caller supply any ISpeargunService, so these actions can run against another
        /// implementation.
        /// </summary>
        public SystemController(ISpeargunService service) {
            this._service = service;
        }

        public ActionResult Index() {
            return View();
        }





        #region AcquisitionModel

        public ActionResult IndexAcquisitionMode() {
            return View(this._service.ListAcquisitionModes());
        }

        public ActionResult CreateAcquisitionMode() {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateAcquisitionMode(VALDERO.Speargun.Web.Models.AcquisitionMode acquisitionMode) {
            if (this._service.CreateAcquisitionMode(acquisitionMode))
                return RedirectToAction("IndexAcquisitionMode");
            else
                return View();
        }

        public ActionResult EditAcquisitionMode(Guid id) {
            return View(this._service.GetAcquisitionMode(id));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EditAcquisitionMode(Guid id, VALDERO.Speargun.Web.Models.AcquisitionMode acquisitionMode) {
            // As with currencies, the route id wins over any id bound from the form.
            acquisitionMode.AcquisitionModeId = id;
            if (this._service.EditAcquisitionMode(acquisitionMode))
                return RedirectToAction("IndexAcquisitionMode");
            else
                return View(acquisitionMode);
        }

        public ActionResult DeleteAcquisitionMode(Guid id) {
            return View(this._service.GetAcquisitionMode(id));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteAcquisitionMode(Guid id, VALDERO.Speargun.Web.Models.AcquisitionMode acquisitionMode) {
            // Deletes by the route id only; the bound model is just redisplayed if the service
            // returns false.
            if (this._service.DeleteAcquisitionMode(id))
                return RedirectToAction("IndexAcquisitionMode");
            else
                return View(acquisitionMode);
        }

        #endregion
    }
}
