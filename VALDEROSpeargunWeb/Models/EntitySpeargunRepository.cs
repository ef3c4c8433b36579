/*
 * Stores and loads the asset register's entities through a single Entity Framework object context:
 * categories, departments, asset entries and their additional data, currencies, acquisition modes,
 * inventory checks and per-asset inventory records. Each entity type follows one pattern. Create
 * adds the object to its set and saves. Delete marks it deleted and saves. Edit first fetches the
 * stored row through the matching Get, then copies the argument's values onto it and saves. Get
 * looks a row up by its Guid key. List methods exist only for currencies, acquisition modes,
 * inventory checks and one asset entry's inventory records. All methods share the one context
 * field, so objects returned or added here stay tracked by it between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// Entity Framework repository. One object context lives as long as this instance, so entities
    /// stay attached and tracked across calls, and every write saves at once.
    /// </summary>
    public class EntitySpeargunRepository : ISpeargunRepository
    {
        /// <summary>
        /// The context is never disposed here; its lifetime ends with the repository.
        /// </summary>
        SpeargunEntities _entities = new SpeargunEntities();

        #region Category Members

        /// <summary>
        /// Each Create method here returns the argument itself after saving, so the caller keeps
        /// the very instance the context now tracks, and later changes made to it are seen by this
        /// context.
        /// </summary>
        public Category CreateCategory(Category category)
        {
            _entities.AddToCategory(category);
            _entities.SaveChanges();
            return category;
        }

        /// <summary>
        /// The category is handed straight to DeleteObject without being attached first, so it
        /// should be one tracked by this context, such as a result of GetCategory.
        /// </summary>
        public void DeleteCategory(Category category)
        {
            _entities.DeleteObject(category);
            _entities.SaveChanges();
        }

        public Category EditCategory(Category category)
        {
            // When no category has this id, GetCategory throws at this point, and nothing is
            // changed or saved.
            Category originalCategory = this.GetCategory(category.CategoryId);
            // The stored row is loaded first so its entity set name is known and the detached
            // copy's scalar values can be copied onto the tracked entity. Navigation properties
            // are not copied this way.
            _entities.ApplyPropertyChanges(originalCategory.EntityKey.EntitySetName, category);

            _entities.SaveChanges();
            // Returns the detached argument, not the tracked entity that was updated.
            return category;
        }

        public Category GetCategory(Guid categoryId)
        {
            // First throws when no row has this id instead of returning null; every Get method
            // here does the same.
            return _entities.Category.Where(c => c.CategoryId == categoryId).First();
        }

        #endregion Category Members

        #region Department Members

        public Department CreateDepartment(Department department)
        {
            _entities.AddToDepartment(department);
            _entities.SaveChanges();
            return department;
        }

        public void DeleteDepartment(Department department)
        {
            _entities.DeleteObject(department);
            _entities.SaveChanges();
        }

        public Department EditDepartment(Department department)
        {
            Department originalDepartment = this.GetDepartment(department.DepartmentId);
            _entities.ApplyPropertyChanges(originalDepartment.EntityKey.EntitySetName, department);

            _entities.SaveChanges();
            return department;
        }

        /// <summary>
        /// The id is the key, so at most one row should match; First gives that row.
        /// </summary>
        public Department GetDepartment(Guid departmentId)
        {
            return _entities.Department.Where(d => d.DepartmentId == departmentId).First();
        }

        #endregion Department Members

        #region AssetEntry Members

        /// <summary>
        /// Adding the entry also brings into the context any related objects reachable from it that
        /// the context does not already track, and all of them are inserted by the same
        /// SaveChanges.
        /// </summary>
        public AssetEntry CreateAssetEntry(AssetEntry assetEntry)
        {
            _entities.AddToAssetEntry(assetEntry);
            _entities.SaveChanges();
            return assetEntry;
        }

        public void DeleteAssetEntry(AssetEntry assetEntry)
        {
            // The AssetEntryAdditional reference is loaded before the entry is marked deleted, so
            // the related additional row is tracked when DeleteObject and SaveChanges run. No
            // other Delete method here loads anything first.
            assetEntry.AssetEntryAdditionalReference.Load();
            _entities.DeleteObject(assetEntry);
            _entities.SaveChanges();
        }

        public AssetEntry EditAssetEntry(AssetEntry assetEntry)
        {
            // The key is read from the argument. An AssetEntryId that matches no stored row makes
            // GetAssetEntry throw before any value is copied.
            AssetEntry originalAssetEntry = this.GetAssetEntry(assetEntry.AssetEntryId);
            _entities.ApplyPropertyChanges(originalAssetEntry.EntityKey.EntitySetName, assetEntry);

            _entities.SaveChanges();
            return assetEntry;
        }

        public AssetEntry GetAssetEntry(Guid assetEntryId)
        {
            return _entities.AssetEntry.Where(a => a.AssetEntryId == assetEntryId).First();
        }

        #endregion AssetEntry Members

        #region AssetEntryAdditional Members

        public AssetEntryAdditional CreateAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional)
        {
            _entities.AddToAssetEntryAdditional(assetEntryAdditional);
            _entities.SaveChanges();
            return assetEntryAdditional;
        }

        public void DeleteAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional)
        {
            _entities.DeleteObject(assetEntryAdditional);
            _entities.SaveChanges();
        }

        public AssetEntryAdditional EditAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional)
        {
            // Looked up by AssetEntryId because the additional data shares its key with the asset
            // entry it belongs to.
            AssetEntryAdditional originalAssetEntryAdditional = this.GetAssetEntryAdditional(assetEntryAdditional.AssetEntryId);
            _entities.ApplyPropertyChanges(originalAssetEntryAdditional.EntityKey.EntitySetName, assetEntryAdditional);

            _entities.SaveChanges();
            return assetEntryAdditional;
        }

        /// <summary>
        /// The parameter is the owning asset entry's id. First throws when that entry has no
        /// additional data row.
        /// </summary>
        public AssetEntryAdditional GetAssetEntryAdditional(Guid assetEntryId)
        {
            return _entities.AssetEntryAdditional.Where(a => a.AssetEntryId == assetEntryId).First();
        }

        #endregion AssetEntryAdditional Members

        #region Currency Members

        public Currency CreateCurrency(Currency currency)
        {
            _entities.AddToCurrency(currency);
            _entities.SaveChanges();
            return currency;
        }

        /// <summary>
        /// Nothing here checks for asset entries that still point at this currency before it is
        /// deleted.
        /// </summary>
        public void DeleteCurrency(Currency currency)
        {
            _entities.DeleteObject(currency);
            _entities.SaveChanges();
        }

        public Currency EditCurrency(Currency currency)
        {
            Currency originalCurrency = this.GetCurrency(currency.CurrencyId);
            _entities.ApplyPropertyChanges(originalCurrency.EntityKey.EntitySetName, currency);

            _entities.SaveChanges();
            return currency;
        }

        public Currency GetCurrency(Guid currencyId)
        {
            return _entities.Currency.Where(c => c.CurrencyId == currencyId).First();
        }

        /// <summary>
        /// An empty table gives an empty list, not null.
        /// </summary>
        public IEnumerable<Currency> ListCurrencies()
        {
            // ToList runs the query now, so callers get a finished list they can enumerate more
            // than once.
            return _entities.Currency.ToList();
        }
        #endregion Currency Members

        #region AcquisitionMode Members

        public AcquisitionMode CreateAcquisitionMode(AcquisitionMode acquisitionMode)
        {
            _entities.AddToAcquisitionMode(acquisitionMode);
            _entities.SaveChanges();
            return acquisitionMode;
        }

        public void DeleteAcquisitionMode(AcquisitionMode acquisitionMode)
        {
            _entities.DeleteObject(acquisitionMode);
            _entities.SaveChanges();
        }

        public AcquisitionMode EditAcquisitionMode(AcquisitionMode acquisitionMode)
        {
            AcquisitionMode originalAcquisitionMode = this.GetAcquisitionMode(acquisitionMode.AcquisitionModeId);
            _entities.ApplyPropertyChanges(originalAcquisitionMode.EntityKey.EntitySetName, acquisitionMode);

            _entities.SaveChanges();
            return acquisitionMode;
        }

        public AcquisitionMode GetAcquisitionMode(Guid acquisitionModeId)
        {
            return _entities.AcquisitionMode.Where(a => a.AcquisitionModeId == acquisitionModeId).First();
        }

        /// <summary>
        /// No ordering is applied, so the list comes back in whatever order the database returns
        /// the rows, as with ListCurrencies.
        /// </summary>
        public IEnumerable<AcquisitionMode> ListAcquisitionModes()
        {
            return _entities.AcquisitionMode.ToList();
        }
        #endregion AcquisitionMode Members

        #region InventoryChecking Members

        public InventoryChecking CreateInventoryChecking(InventoryChecking inventoryChecking)
        {
            _entities.AddToInventoryChecking(inventoryChecking);
            _entities.SaveChanges();
            return inventoryChecking;
        }

        public void DeleteInventoryChecking(InventoryChecking inventoryChecking)
        {
            _entities.DeleteObject(inventoryChecking);
            _entities.SaveChanges();
        }

        public InventoryChecking EditInventoryChecking(InventoryChecking inventoryChecking)
        {
            // As with the other Edit methods, the argument may be detached. Only the tracked row
            // fetched here is changed in the context before saving.
            InventoryChecking originalInventoryChecking = this.GetInventoryChecking(inventoryChecking.InventoryCheckingId);
            _entities.ApplyPropertyChanges(originalInventoryChecking.EntityKey.EntitySetName, inventoryChecking);

            _entities.SaveChanges();
            return inventoryChecking;
        }

        public InventoryChecking GetInventoryChecking(Guid inventoryCheckingId)
        {
            return _entities.InventoryChecking.Where(i => i.InventoryCheckingId == inventoryCheckingId).First();
        }

        public IEnumerable<InventoryChecking> ListInventoryCheckings()
        {
            // Not materialised: the query runs against the database each time the result is
            // enumerated, newest first, and needs this context to still be usable.
            return _entities.InventoryChecking.OrderByDescending(i => i.CreateDate);
        }


        #endregion InventoryChecking Members

        #region AssetInventory Members

        /// <summary>
        /// Each inventory record reaches its asset entry through the AssetEntry navigation
        /// property, which is what ListAssetInventories filters on.
        /// </summary>
        public AssetInventory CreateAssetInventory(AssetInventory assetInventory)
        {
            _entities.AddToAssetInventory(assetInventory);
            _entities.SaveChanges();
            return assetInventory;
        }

        public void DeleteAssetInventory(AssetInventory assetInventory)
        {
            _entities.DeleteObject(assetInventory);
            _entities.SaveChanges();
        }

        public AssetInventory EditAssetInventory(AssetInventory assetInventory)
        {
            AssetInventory originalAssetInventory = this.GetAssetInventory(assetInventory.AssetInventoryId);
            _entities.ApplyPropertyChanges(originalAssetInventory.EntityKey.EntitySetName, assetInventory);

            _entities.SaveChanges();
            return assetInventory;
        }

        public AssetInventory GetAssetInventory(Guid assetInventoryId)
        {
            return _entities.AssetInventory.Where(a => a.AssetInventoryId == assetInventoryId).First();
        }

        /// <summary>
        /// An asset entry with no inventory records gives an empty list rather than an exception,
        /// unlike the Get methods.
        /// </summary>
        public IEnumerable<AssetInventory> ListAssetInventories(Guid assetEntryId)
        {
            // Filters through the navigation key and materialises the results, newest check date
            // first.
            return _entities.AssetInventory.Where(a => a.AssetEntry.AssetEntryId == assetEntryId).OrderByDescending(a => a.CheckingDate).ToList();
        }
        #endregion AssetInventory Members
    }
}
