/*
 * Serves the asset entry pages: it shows one entry with its related records loaded, and creates
 * entries from a posted form. The POST Create stamps a fixed creator id on the bound entry and
 * passes it, with the four posted ids, to the service. On success it redirects to Details;
 * otherwise it redisplays the form. BuildViewData fills the drop-down lists for both the blank
 * form and the redisplay, under keys named like the posted fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using VALDERO.Speargun.Web.Core;

namespace VALDERO.Speargun.Web.Controllers
{
    public class AssetEntryController : BaseController
    {
        //
        // GET: /AssetEntry/

        public ActionResult Index()
        {
            return View();
        }

        //
        // GET: /AssetEntry/Details/5

        public ActionResult Details(Guid id)
        {
            var assetEntry = service.GetAssetEntry(id);
            // Each of the four references is loaded only if it is not already loaded, so the entry
            // handed to the view carries its related category, department, acquisition mode and
            // currency.
            if (!assetEntry.CategoryReference.IsLoaded) assetEntry.CategoryReference.Load();
            if (!assetEntry.DepartmentReference.IsLoaded) assetEntry.DepartmentReference.Load();
            if (!assetEntry.AcquisitionModeReference.IsLoaded) assetEntry.AcquisitionModeReference.Load();
            if (!assetEntry.CurrencyReference.IsLoaded) assetEntry.CurrencyReference.Load();

            return View(assetEntry);
        }

        //
        // GET: /AssetEntry/Create

        public ActionResult Create()
        {
            // Empty strings are passed as all three selected values for the blank form.
            BuildViewData(string.Empty, string.Empty, string.Empty);
            return View();
        }

        //
        // POST: /AssetEntry/Create

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(Guid CategoryId, Guid DepartmentId, Guid DepreciationCurrencyId, Guid AcquisitionModeId, Models.AssetEntry assetEntry)
        {
            assetEntry.EntryCreateBy = new Guid("D40FE998-BC69-411C-9A94-C7FD39D18559");

            // The redirect takes AssetEntryId from the same object that was passed to the service.
            if (service.CreateAssetEntry(CategoryId, DepartmentId, DepreciationCurrencyId, AcquisitionModeId, assetEntry))
                return RedirectToAction("Details", new {id = assetEntry.AssetEntryId});
            else
            {
                // Rebuilds the drop-down lists with the posted choices preselected, so the
                // redisplayed form keeps what the user picked. The posted ids serve, as the
                // entry's AcquisitionMode and Currency are unset when validation failed.
                BuildViewData(AcquisitionModeId.ToString(), assetEntry.DepreciationMode.ToString(), DepreciationCurrencyId.ToString());
                return View();
            }
        }

        private void BuildViewData(string acquisitionMode, string selectedDepreciationMode, string currency)
        {
            ViewData["AcquisitionModeId"] = Core.SelectListBuilder.Create(service.ListAcquisitionModes(), "AcquisitionModeId", "Appellation", acquisitionMode);
            ViewData["DepreciationMode"] = Core.SelectListBuilder.Create(typeof(DepreciationMode), selectedDepreciationMode);
            ViewData["DepreciationCurrencyId"] = Core.SelectListBuilder.Create(service.ListCurrencies(), "CurrencyId", "Appellation", currency);
        }
    }
}
