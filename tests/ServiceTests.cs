/*
 * Exercises SpeargunService against the database. Each test writes through the shared _service,
 * whose errors collect in _modelState. It then reads the records back through Fresh(), a second
 * service, so assertions check what was stored rather than objects the writing service still
 * holds. A get for a missing id throws InvalidOperationException, and that is how deletes are
 * confirmed. Guid.Empty stands for the root category and department throughout. Assertions on
 * calls that should succeed carry Errors() as their message, so a failure shows what the service
 * recorded.
 */
namespace VALDERO.Speargun.Web.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Core;
    using VALDERO.Speargun.Web.Models;
    using VALDERO.Speargun.Web.Models.Validation;
    using Xunit;

    /// <summary>
    /// The service jobs, through the program's own default path to the database.
    /// </summary>
    public class ServiceTests {
        /// <summary>
        /// The dictionary the service writes its validation and exception errors into. Tests read
        /// it by key ("Category", "Department", "Exception"), and Errors() flattens it for
        /// messages.
        /// </summary>
        private readonly ModelStateDictionary _modelState = new ModelStateDictionary();
        private readonly SpeargunService _service;

        public ServiceTests() {
            // xUnit creates a new instance for every test, so each test gets its own dictionary
            // and service.
            _service = new SpeargunService(new ModelStateWrapper(_modelState));
        }

        /// <summary>A service with its own context, so reads come from the database.</summary>
        internal static SpeargunService Fresh() {
            // Its errors go to a dictionary nobody reads, so a failing read through Fresh() never
            // shows up in Errors().
            return new SpeargunService(new ModelStateWrapper(new ModelStateDictionary()));
        }

        /// <summary>The recorded errors, shown when a call that should succeed fails.</summary>
        private string Errors() {
            // Collects every message under every key, one per line. The result is an empty string
            // when nothing was recorded.
            return string.Join("\n", _modelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).ToArray());
        }

        /// <summary>An entry in the given category and the root department, with a new currency and mode.</summary>
        internal static AssetEntry CreateEntry(ISpeargunService service, Guid categoryId) {
            // The ids of the currency and mode are read after the create calls below, so those
            // calls must fill them in on the objects passed.
            Currency currency = new Currency { Appellation = "EUR" };
            AcquisitionMode mode = new AcquisitionMode { Appellation = "Purchase" };
            AssetEntry entry = new AssetEntry {
                Appellation = "Desk", AcquisitionDate = new DateTime(2026, 1, 5), OriginalValue = 250m,
                DepreciationLife = 5, DepreciationSalvageValueRate = 0.1m, DepreciationInsertDate = new DateTime(2026, 1, 6)
            };
            // && short-circuits: if the currency fails, the mode is never created, and this single
            // assertion fails.
            Assert.True(service.CreateCurrency(currency) && service.CreateAcquisitionMode(mode));
            // Guid.Empty as the department argument places the entry in the root department.
            Assert.True(service.CreateAssetEntry(categoryId, Guid.Empty, currency.CurrencyId, mode.AcquisitionModeId, entry));
            return entry;
        }

        [Fact]
        public void Categories_CreateUnderRootEditDelete() {
            Category category = new Category { Appellation = "Furniture" };
            // Guid.Empty as the parent makes the category a child of the root. The call fills
            // category.CategoryId, which every later step uses.
            Assert.True(_service.CreateCategory(Guid.Empty, category), Errors());

            Category stored = Fresh().GetCategory(category.CategoryId);
            // Parent is read only after its reference has been loaded explicitly.
            stored.ParentReference.Load();
            Assert.Equal(Guid.Empty, stored.Parent.CategoryId);

            // The edit gets a new object with only the id and the new name, not the instance that
            // was created, so the service must locate the stored row by id.
            Assert.True(_service.EditCategory(new Category { CategoryId = category.CategoryId, Appellation = "Desks" }), Errors());
            Assert.Equal("Desks", Fresh().GetCategory(category.CategoryId).Appellation);

            Assert.True(_service.DeleteCategory(category.CategoryId), Errors());
            // A deleted id makes the get throw rather than return null.
            Assert.Throws<InvalidOperationException>(() => Fresh().GetCategory(category.CategoryId));
        }

        [Fact]
        public void Departments_CreateUnderRootEditDelete() {
            Department department = new Department { Appellation = "Sales" };
            // Same pattern as categories: root parent, edit by a new object with only the id and
            // name, then a delete that makes the get throw.
            Assert.True(_service.CreateDepartment(Guid.Empty, department), Errors());

            Department stored = Fresh().GetDepartment(department.DepartmentId);
            stored.ParentReference.Load();
            Assert.Equal(Guid.Empty, stored.Parent.DepartmentId);

            Assert.True(_service.EditDepartment(new Department { DepartmentId = department.DepartmentId, Appellation = "Marketing" }), Errors());
            Assert.Equal("Marketing", Fresh().GetDepartment(department.DepartmentId).Appellation);

            Assert.True(_service.DeleteDepartment(department.DepartmentId), Errors());
            Assert.Throws<InvalidOperationException>(() => Fresh().GetDepartment(department.DepartmentId));
        }

        [Fact]
        public void AssetEntries_CreateEditGetDelete() {
            // Guid.Empty as the category places the entry in the root category.
            AssetEntry entry = CreateEntry(_service, Guid.Empty);

            AssetEntry stored = Fresh().GetAssetEntry(entry.AssetEntryId);
            // The currency reference is loaded before its name is read.
            stored.CurrencyReference.Load();
            Assert.Equal("EUR", stored.Currency.Appellation);
            stored.Appellation = "Standing desk";
            // The edited object comes from a Fresh() context, so EditAssetEntry receives an entity
            // that _service's own context never read.
            Assert.True(_service.EditAssetEntry(stored), Errors());
            Assert.Equal("Standing desk", Fresh().GetAssetEntry(entry.AssetEntryId).Appellation);

            Assert.True(_service.DeleteAssetEntry(entry.AssetEntryId), Errors());
            Assert.Throws<InvalidOperationException>(() => Fresh().GetAssetEntry(entry.AssetEntryId));
        }

        [Fact]
        public void AdditionalAttributes_DefinedOnCategory_SavedAndListedInOrder() {
            Category category = new Category { Appellation = "Computers" };
            Assert.True(_service.CreateCategory(Guid.Empty, category), Errors());
            // Mimics a posted schema form, where "true,false" is what a ticked checkbox plus its
            // hidden field posts. Attrib01 has order 2 and Attrib02 order 1, so Serial must list
            // before Colour.
            FormCollection form = new FormCollection {
                { "Attrib01_Enable", "true,false" }, { "Attrib01_Order", "2" }, { "Attrib01_Appellation", "Colour" },
                { "Attrib02_Enable", "true,false" }, { "Attrib02_Order", "1" }, { "Attrib02_Appellation", "Serial" }
            };
            Assert.True(_service.EditCategory(new Category {
                CategoryId = category.CategoryId, Appellation = "Computers",
                AssetEntryAdditionalDefinitionSchema = new AssetEntryAdditionalDefinitionSchema(form)
            }), Errors());
            // The entry is created in the category that carries the schema, so its additional
            // values follow that schema.
            AssetEntry entry = CreateEntry(_service, category.CategoryId);

            // Only Attrib02 is given; Attrib01 stays unset.
            Assert.True(_service.EditAssetEntryAdditional(new AssetEntryAdditional { AssetEntryId = entry.AssetEntryId, Attrib02 = "SN-1" }), Errors());
            Dictionary<AssetEntryAdditionalDefinitionField, string> values = Fresh().GetAssetEntryAdditional(entry.AssetEntryId);
            // Items come in Order sequence: Serial (1), then Colour (2). Colour was never given a
            // value and comes back as the text "[null]".
            Assert.Equal(new[] { "Serial=SN-1", "Colour=[null]" }, values.Select(v => v.Key.Appellation + "=" + v.Value).ToArray());

            // The second edit sets both attributes on the same entry, replacing SN-1 with SN-2.
            Assert.True(_service.EditAssetEntryAdditional(new AssetEntryAdditional { AssetEntryId = entry.AssetEntryId, Attrib01 = "Grey", Attrib02 = "SN-2" }), Errors());
            values = Fresh().GetAssetEntryAdditional(entry.AssetEntryId);
            Assert.Equal(new[] { "Serial=SN-2", "Colour=Grey" }, values.Select(v => v.Key.Appellation + "=" + v.Value).ToArray());

            // Deleted as a new request would, through a context that has not read the additional row.
            Assert.True(new SpeargunService(new ModelStateWrapper(_modelState)).DeleteAssetEntry(entry.AssetEntryId), Errors());
            Assert.Throws<InvalidOperationException>(() => Fresh().GetAssetEntry(entry.AssetEntryId));
            // The repository is queried directly to show that the additional row went with the
            // entry.
            Assert.Throws<InvalidOperationException>(() => new EntitySpeargunRepository().GetAssetEntryAdditional(entry.AssetEntryId));
        }

        [Fact]
        public void InventoryCheckings_CreatedChecking_EditedAndListedNewestFirst() {
            InventoryChecking first = new InventoryChecking { CreateBy = Guid.NewGuid() };
            InventoryChecking second = new InventoryChecking { CreateBy = Guid.NewGuid() };
            Assert.True(_service.CreateInventoryChecking(Guid.Empty, first), Errors());
            // The pause gives the two checkings distinct creation times, so the newest-first order
            // can tell them apart.
            System.Threading.Thread.Sleep(20);
            Assert.True(_service.CreateInventoryChecking(Guid.Empty, second), Errors());

            InventoryChecking stored = Fresh().GetInventoryChecking(first.InventoryCheckingId);
            // A newly created checking starts in the Checking status.
            Assert.Equal(InventoryCheckingStatus.Checking, stored.Status);
            stored.Remark = "Half done";
            Assert.True(_service.EditInventoryChecking(stored), Errors());
            Assert.Equal("Half done", Fresh().GetInventoryChecking(first.InventoryCheckingId).Remark);

            // Other tests' checkings share the table, so the list is narrowed to these two ids.
            // The second one, created later, must come first.
            List<Guid> ids = Fresh().ListInventoryCheckings().Select(i => i.InventoryCheckingId)
                .Where(id => id == first.InventoryCheckingId || id == second.InventoryCheckingId).ToList();
            Assert.Equal(new[] { second.InventoryCheckingId, first.InventoryCheckingId }, ids);
        }

        [Fact]
        public void AssetInventories_ForEntry_EditedAndListedNewestCheckFirst() {
            AssetEntry entry = CreateEntry(_service, Guid.Empty);
            // The March check is created first and the June check second. The list must put June
            // before March.
            AssetInventory older = new AssetInventory { CheckingDate = new DateTime(2026, 3, 1), Quantity = 1m };
            AssetInventory newer = new AssetInventory { CheckingDate = new DateTime(2026, 6, 1), Quantity = 2m };
            Assert.True(_service.CreateAssetInventory(entry.AssetEntryId, older), Errors());
            Assert.True(_service.CreateAssetInventory(entry.AssetEntryId, newer), Errors());

            // As with entries, the edit is applied to an object read through another context.
            AssetInventory stored = Fresh().GetAssetInventory(older.AssetInventoryId);
            stored.Description = "Found";
            Assert.True(_service.EditAssetInventory(stored), Errors());
            Assert.Equal("Found", Fresh().GetAssetInventory(older.AssetInventoryId).Description);

            Assert.Equal(new[] { newer.AssetInventoryId, older.AssetInventoryId },
                Fresh().ListAssetInventories(entry.AssetEntryId).Select(a => a.AssetInventoryId).ToArray());
        }

        [Fact]
        public void Currencies_CreateEditListDelete() {
            Currency currency = new Currency { Appellation = "JPY" };
            Assert.True(_service.CreateCurrency(currency), Errors());
            // The edit passes a new object that carries only the id.
            Assert.True(_service.EditCurrency(new Currency { CurrencyId = currency.CurrencyId, Appellation = "USD" }), Errors());
            // Contains rather than Equal, because the list also holds currencies from other tests.
            Assert.Contains(Fresh().ListCurrencies(), c => c.CurrencyId == currency.CurrencyId && c.Appellation == "USD");
            Assert.True(_service.DeleteCurrency(currency.CurrencyId), Errors());
            Assert.DoesNotContain(Fresh().ListCurrencies(), c => c.CurrencyId == currency.CurrencyId);
        }

        [Fact]
        public void AcquisitionModes_CreateEditListDelete() {
            AcquisitionMode mode = new AcquisitionMode { Appellation = "Lease" };
            Assert.True(_service.CreateAcquisitionMode(mode), Errors());
            // Same flow as currencies: edit by id through a new object, then check the shared list
            // for presence and absence.
            Assert.True(_service.EditAcquisitionMode(new AcquisitionMode { AcquisitionModeId = mode.AcquisitionModeId, Appellation = "Gift" }), Errors());
            Assert.Contains(Fresh().ListAcquisitionModes(), m => m.AcquisitionModeId == mode.AcquisitionModeId && m.Appellation == "Gift");
            Assert.True(_service.DeleteAcquisitionMode(mode.AcquisitionModeId), Errors());
            Assert.DoesNotContain(Fresh().ListAcquisitionModes(), m => m.AcquisitionModeId == mode.AcquisitionModeId);
        }

        [Fact]
        public void DeletingTheRoot_IsRefused() {
            // Guid.Empty is the root, so both deletes are refused and return false instead of
            // throwing.
            Assert.False(_service.DeleteCategory(Guid.Empty));
            Assert.False(_service.DeleteDepartment(Guid.Empty));
            // Each refusal records exactly one error, under the key of its own type.
            Assert.Equal("The ROOT cannot delete.", _modelState["Category"].Errors.Single().ErrorMessage);
            Assert.Equal("The ROOT cannot delete.", _modelState["Department"].Errors.Single().ErrorMessage);
            // GetCategory(null) returns the root, named "ROOT", which is still present after the
            // refused delete.
            Assert.Equal("ROOT", Fresh().GetCategory(null).Appellation);
        }

        [Fact]
        public void RepositoryFailure_ReturnsFalseWithExceptionError() {
            // A random id names no currency. The service catches the failure, returns false and
            // records one error under "Exception".
            Assert.False(_service.DeleteCurrency(Guid.NewGuid()));
            Assert.Single(_modelState["Exception"].Errors);
        }
    }
}
