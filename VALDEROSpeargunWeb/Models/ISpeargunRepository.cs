/*
 * Declares the data operations the service relies on, grouped by entity. Categories, departments
 * and asset entries get create, delete, edit and get by Guid; currencies and acquisition modes add
 * a list; additional attributes have only create and edit; inventory checkings and asset
 * inventories have create, edit, get and list but no delete. Each create and edit takes an entity
 * and returns one of the same type.
 */
namespace VALDERO.Speargun.Web.Models {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The store that SpeargunService works through.
    /// </summary>
    public interface ISpeargunRepository {
        Category CreateCategory(Category category);
        void DeleteCategory(Category category);
        Category EditCategory(Category category);
        Category GetCategory(Guid categoryId);

        Department CreateDepartment(Department department);
        void DeleteDepartment(Department department);
        Department EditDepartment(Department department);
        Department GetDepartment(Guid departmentId);

        AssetEntry CreateAssetEntry(AssetEntry assetEntry);
        void DeleteAssetEntry(AssetEntry assetEntry);
        AssetEntry EditAssetEntry(AssetEntry assetEntry);
        AssetEntry GetAssetEntry(Guid assetEntryId);

        /// <summary>
        /// No get or delete for additional attributes here; their row is keyed by the asset entry's
        /// Id, as its entity shows.
        /// </summary>
        AssetEntryAdditional CreateAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional);
        AssetEntryAdditional EditAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional);

        Currency CreateCurrency(Currency currency);
        void DeleteCurrency(Currency currency);
        Currency EditCurrency(Currency currency);
        Currency GetCurrency(Guid currencyId);
        IEnumerable<Currency> ListCurrencies();

        AcquisitionMode CreateAcquisitionMode(AcquisitionMode acquisitionMode);
        void DeleteAcquisitionMode(AcquisitionMode acquisitionMode);
        AcquisitionMode EditAcquisitionMode(AcquisitionMode acquisitionMode);
        AcquisitionMode GetAcquisitionMode(Guid acquisitionModeId);
        IEnumerable<AcquisitionMode> ListAcquisitionModes();

        InventoryChecking CreateInventoryChecking(InventoryChecking inventoryChecking);
        InventoryChecking EditInventoryChecking(InventoryChecking inventoryChecking);
        InventoryChecking GetInventoryChecking(Guid inventoryCheckingId);
        IEnumerable<InventoryChecking> ListInventoryCheckings();

        AssetInventory CreateAssetInventory(AssetInventory assetInventory);
        AssetInventory EditAssetInventory(AssetInventory assetInventory);
        AssetInventory GetAssetInventory(Guid assetInventoryId);
        /// <summary>
        /// Filters by the asset entry's Id, unlike the other list methods, which take no argument.
        /// </summary>
        IEnumerable<AssetInventory> ListAssetInventories(Guid assetEntryId);
    }
}
