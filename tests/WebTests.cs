/*
 * Drives the MVC controllers directly, with forms bound and results checked much as a request
 * would see them. Bind runs MVC's default model binder against a FormCollection, so binding and
 * validation errors land in the controller's ModelState. AssertView checks that the result is a
 * ViewResult and that the matching .aspx file exists in the web project. The fake request,
 * response and context classes override the members this file's routing, binding and link
 * generation use. The navigation menu is rendered in a separate AppDomain. Data is set up through
 * ServiceTests helpers against the same database the controllers use.
 */
namespace VALDERO.Speargun.Web.Tests {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using VALDERO.Speargun.Web.Controllers;
    using VALDERO.Speargun.Web.Helpers;
    using VALDERO.Speargun.Web.Models;
    using Xunit;

    /// <summary>
    /// The web jobs, through the controllers as the program creates them.
    /// </summary>
    public class WebTests {
        /// <summary>
        /// The app-relative path is what routing matches against. The empty PathInfo and the "/"
        /// application path make generated links start at the site root.
        /// </summary>
        private class FakeRequest : HttpRequestBase {
            private readonly string _path;
            public FakeRequest(string path) { _path = path; }
            public override string AppRelativeCurrentExecutionFilePath { get { return _path; } }
            public override string PathInfo { get { return string.Empty; } }
            public override string ApplicationPath { get { return "/"; } }
            /// <summary>
            /// No server variables: a new empty collection on each read.
            /// </summary>
            public override NameValueCollection ServerVariables { get { return new NameValueCollection(); } }
        }

        private class ViewDataContainer : IViewDataContainer {
            public ViewDataDictionary ViewData { get; set; }
        }

        private class FakeResponse : HttpResponseBase {
            /// <summary>
            /// Returns the path unchanged, so generated links come out as plain paths such as
            /// "/Report".
            /// </summary>
            public override string ApplyAppPathModifier(string virtualPath) { return virtualPath; }
        }

        private class FakeContext : HttpContextBase {
            private readonly HttpRequestBase _request;
            /// <summary>
            /// Gives the context a working Items store that the framework can write to during the
            /// call.
            /// </summary>
            private readonly IDictionary _items = new Hashtable();
            public FakeContext(string path) { _request = new FakeRequest(path); }
            public override HttpRequestBase Request { get { return _request; } }
            public override HttpResponseBase Response { get { return new FakeResponse(); } }
            public override IDictionary Items { get { return _items; } }
        }

        /// <summary>Binds a posted form as MVC's default model binder does for an action parameter.</summary>
        private static T Bind<T>(Controller controller, FormCollection form) {
            // No ModelName is set, so form keys match property names directly, such as
            // "Appellation".
            ModelBindingContext context = new ModelBindingContext {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(T)),
                ModelState = controller.ModelState,
                ValueProvider = form.ToValueProvider()
            };
            // The controller context wraps a fake context at "~/" with empty route data. The
            // outcome that matters is the errors written to controller.ModelState.
            return (T)new DefaultModelBinder().BindModel(new ControllerContext(new FakeContext("~/"), new RouteData(), controller), context);
        }

        /// <summary>The result is a view whose file the site has.</summary>
        private static ViewResult AssertView(ActionResult result, string controller, string action) {
            // Climbs four folders up from the test output directory to the VALDEROSpeargunWeb
            // project, so it depends on where the build places the test binaries.
            string webRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "VALDEROSpeargunWeb");
            // The failure message names the missing controller/action pair.
            Assert.True(File.Exists(Path.Combine(webRoot, "Views", controller, action + ".aspx")), controller + "/" + action);
            // IsType fails for redirects. On success it returns the ViewResult so callers can read
            // Model and ViewData.
            return Assert.IsType<ViewResult>(result);
        }

        /// <summary>
        /// Renders the tabs in an AppDomain of their own: outside a host, System.Web's link generation
        /// installs its web configuration for the whole domain, which hides the tests' connection string.
        /// </summary>
        public class MenuRenderer : MarshalByRefObject {
            /// <summary>
            /// Runs inside the separate domain. It builds the application's routes and a context
            /// for the given path, then renders two menu items.
            /// </summary>
            public string[] Render(string path) {
                ReportController controller = new ReportController();
                RouteCollection routes = new RouteCollection();
                // The site's own route table, so the generated links match what the site serves.
                MvcApplication.RegisterRoutes(routes);
                FakeContext http = new FakeContext(path);
                // Route data comes from the fake path: "~/Report" resolves to the Report
                // controller.
                ControllerContext controllerContext = new ControllerContext(http, routes.GetRouteData(http), controller);
                ViewContext viewContext = new ViewContext(controllerContext, new WebFormView(controllerContext, "~/Views/Report/Index.aspx"),
                    new ViewDataDictionary(), new TempDataDictionary(), new StringWriter());
                HtmlHelper helper = new HtmlHelper(viewContext, new ViewDataContainer(), routes);
                // The bool is true only for the first item. For path "~/Report", Asset Entry gets
                // class "first" and Report gets class "active".
                return new[] { helper.NavigationMenuItem(true, "Asset Entry", "Index", "AssetEntry"), helper.NavigationMenuItem(false, "Report", "Index", "Report") };
            }
        }

        [Fact]
        public void NavigationMenuItem_MarksTheCurrentTabActive() {
            // The new domain reuses the current setup information, so it can load the test
            // assembly.
            AppDomain domain = AppDomain.CreateDomain("menu", null, AppDomain.CurrentDomain.SetupInformation);
            try {
                // MenuRenderer derives from MarshalByRefObject, so this returns a proxy. Render
                // runs inside the other domain, and only the string array comes back.
                MenuRenderer renderer = (MenuRenderer)domain.CreateInstanceAndUnwrap(typeof(MenuRenderer).Assembly.FullName, typeof(MenuRenderer).FullName);
                Assert.Equal(new[] { "<li class=\"first\"><a href=\"/\">Asset Entry</a></li>", "<li class=\"active\"><a href=\"/Report\">Report</a></li>" },
                    renderer.Render("~/Report"));
            } finally {
                // Unloaded in finally, so the domain and the configuration it installed are
                // dropped even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void IndexPages_GiveTheirViews() {
            AssertView(new AssetEntryController().Index(), "AssetEntry", "Index");
            AssertView(new ReportController().Index(), "Report", "Index");
            AssertView(new SystemController().Index(), "System", "Index");
        }

        [Fact]
        public void CreateAssetEntry_RedirectsToDetails_OrShowsTheFormAgainWithItsLists() {
            Currency currency = new Currency { Appellation = "EUR" };
            AcquisitionMode mode = new AcquisitionMode { Appellation = "Purchase" };
            // Created through Fresh() services, so the controller finds them in the database
            // through its own service.
            Assert.True(ServiceTests.Fresh().CreateCurrency(currency) && ServiceTests.Fresh().CreateAcquisitionMode(mode));
            // Values are strings, as a post would send them. DepreciationMode "1" must come back
            // selected when the form is shown again.
            FormCollection form = new FormCollection {
                { "Appellation", "Printer" }, { "AcquisitionDate", "2026-02-01" }, { "OriginalValue", "300" }, { "DepreciationMode", "1" },
                { "DepreciationLife", "4" }, { "DepreciationSalvageValueRate", "0.1" }, { "DepreciationInsertDate", "2026-02-02" }
            };
            AssetEntryController controller = new AssetEntryController();
            // The two Guid.Empty arguments place the entry under the root. The bound model comes
            // from the same controller so that binding errors land in its ModelState.
            RedirectToRouteResult redirect = Assert.IsType<RedirectToRouteResult>(controller.Create(
                Guid.Empty, Guid.Empty, currency.CurrencyId, mode.AcquisitionModeId, Bind<AssetEntry>(controller, form)));
            Assert.Equal("Details", redirect.RouteValues["action"]);
            // The redirect's "id" route value is the new entry's id.
            Assert.Equal("Printer", ServiceTests.Fresh().GetAssetEntry((Guid)redirect.RouteValues["id"]).Appellation);

            // An empty name should fail validation; every other posted value stays the same.
            form["Appellation"] = string.Empty;
            // A new controller starts with a clean ModelState, so the invalid field comes only
            // from this post.
            controller = new AssetEntryController();
            ViewResult view = AssertView(controller.Create(
                Guid.Empty, Guid.Empty, currency.CurrencyId, mode.AcquisitionModeId, Bind<AssetEntry>(controller, form)), "AssetEntry", "Create");
            Assert.False(controller.ModelState.IsValidField("Appellation"));
            // When the form is shown again, the lists are rebuilt with the posted choices
            // selected. The currency list is under the key "DepreciationCurrencyId".
            Assert.Contains((SelectList)view.ViewData["AcquisitionModeId"], i => i.Selected && i.Value == mode.AcquisitionModeId.ToString());
            Assert.Contains((SelectList)view.ViewData["DepreciationCurrencyId"], i => i.Selected && i.Value == currency.CurrencyId.ToString());
            // The depreciation mode list has exactly two options.
            Assert.Equal(2, ((SelectList)view.ViewData["DepreciationMode"]).Count());
            Assert.Contains((SelectList)view.ViewData["DepreciationMode"], i => i.Selected && i.Value == "1");
        }

        [Fact]
        public void AssetEntryDetails_LoadsTheFourNames() {
            AssetEntry entry = ServiceTests.CreateEntry(ServiceTests.Fresh(), Guid.Empty);
            // Details must load the four references, so their names can be read from the model
            // directly.
            AssetEntry model = (AssetEntry)AssertView(new AssetEntryController().Details(entry.AssetEntryId), "AssetEntry", "Details").Model;
            // Both the root category and the root department are named "ROOT".
            Assert.Equal(new[] { "ROOT", "ROOT", "Purchase", "EUR" },
                new[] { model.Category.Appellation, model.Department.Appellation, model.AcquisitionMode.Appellation, model.Currency.Appellation });
        }

        [Fact]
        public void CurrencyScreens_CreateEditDelete_AndAnEmptyNameShowsTheError() {
            SystemController controller = new SystemController();
            Currency currency = Bind<Currency>(controller, new FormCollection { { "Appellation", "CHF" } });
            // CreateCurrency fills the id on the bound object, and the rest of the test uses it.
            Assert.Equal("IndexCurrency", ((RedirectToRouteResult)controller.CreateCurrency(currency)).RouteValues["action"]);
            AssertView(new SystemController().EditCurrency(currency.CurrencyId), "System", "EditCurrency");

            controller = new SystemController();
            // The POST overload takes the id and the newly bound values.
            Assert.IsType<RedirectToRouteResult>(controller.EditCurrency(currency.CurrencyId, Bind<Currency>(controller, new FormCollection { { "Appellation", "GBP" } })));
            Assert.Equal("GBP", ServiceTests.Fresh().GetCurrency(currency.CurrencyId).Appellation);
            AssertView(new SystemController().DeleteCurrency(currency.CurrencyId), "System", "DeleteCurrency");
            // The posted Currency is empty, so only the id picks what is deleted.
            Assert.IsType<RedirectToRouteResult>(new SystemController().DeleteCurrency(currency.CurrencyId, new Currency()));
            // IndexCurrency's model is the currency list, which must no longer hold the deleted
            // one.
            Assert.DoesNotContain((IEnumerable<Currency>)AssertView(new SystemController().IndexCurrency(), "System", "IndexCurrency").Model,
                c => c.CurrencyId == currency.CurrencyId);

            controller = new SystemController();
            // An empty name shows the create view again with Appellation marked invalid, instead
            // of redirecting.
            AssertView(controller.CreateCurrency(Bind<Currency>(controller, new FormCollection { { "Appellation", "" } })), "System", "CreateCurrency");
            Assert.False(controller.ModelState.IsValidField("Appellation"));
        }

        [Fact]
        public void AcquisitionModeScreens_CreateEditDelete_AndAnEmptyNameShowsTheError() {
            SystemController controller = new SystemController();
            AcquisitionMode mode = Bind<AcquisitionMode>(controller, new FormCollection { { "Appellation", "Lease" } });
            // Same flow as the currency screens, with the redirect going to IndexAcquisitionMode.
            Assert.Equal("IndexAcquisitionMode", ((RedirectToRouteResult)controller.CreateAcquisitionMode(mode)).RouteValues["action"]);
            AssertView(new SystemController().EditAcquisitionMode(mode.AcquisitionModeId), "System", "EditAcquisitionMode");

            controller = new SystemController();
            Assert.IsType<RedirectToRouteResult>(controller.EditAcquisitionMode(mode.AcquisitionModeId, Bind<AcquisitionMode>(controller, new FormCollection { { "Appellation", "Gift" } })));
            Assert.Equal("Gift", ServiceTests.Fresh().GetAcquisitionMode(mode.AcquisitionModeId).Appellation);
            AssertView(new SystemController().DeleteAcquisitionMode(mode.AcquisitionModeId), "System", "DeleteAcquisitionMode");
            // The posted mode is empty, so only the id picks what is deleted.
            Assert.IsType<RedirectToRouteResult>(new SystemController().DeleteAcquisitionMode(mode.AcquisitionModeId, new AcquisitionMode()));
            Assert.DoesNotContain((IEnumerable<AcquisitionMode>)AssertView(new SystemController().IndexAcquisitionMode(), "System", "IndexAcquisitionMode").Model,
                c => c.AcquisitionModeId == mode.AcquisitionModeId);

            controller = new SystemController();
            // An empty name shows the create view again rather than redirecting.
            AssertView(controller.CreateAcquisitionMode(Bind<AcquisitionMode>(controller, new FormCollection { { "Appellation", "" } })), "System", "CreateAcquisitionMode");
            Assert.False(controller.ModelState.IsValidField("Appellation"));
        }
    }
}
