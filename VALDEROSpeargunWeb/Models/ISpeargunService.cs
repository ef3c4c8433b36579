/*
 * Declares the service contract the controllers call for categories, departments, asset entries
 * and their extra fields, currencies, acquisition modes and inventory checks. Each area pairs
 * Validate methods with Create, Edit and Delete methods that return true on success, plus Get and
 * List reads. In SpeargunService, a false result means errors were recorded in the validation
 * dictionary passed in at construction.
 */
namespace VALDERO.Speargun.Web.Models {
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;

    /// <summary>
    /// Summary description for ISpeargunService
    /// </summary>
    public interface ISpeargunService {

        #region Category

        bool ValidateCategory(Category category);

        bool ValidateDeleteCategory(Guid categoryId);

        /// <summary>
        /// The new category is placed under the category with the given parent id.
        /// </summary>
        bool CreateCategory(Guid parentCategoryId, Category category);

        bool DeleteCategory(Guid categoryId);

        bool EditCategory(Category category);

        /// <summary>
        /// Nullable so that a missing id can stand for the root; SpeargunService then looks up
        /// Guid.Empty.
        /// </summary>
        Category GetCategory(Guid? categoryId);

        #endregion

        #region Department

        bool ValidateDepartment(Department department);

        bool ValidateDeleteDepartment(Guid departmentId);

        bool CreateDepartment(Guid parentDepartmentId, Department department);

        bool DeleteDepartment(Guid departmentId);

        bool EditDepartment(Department department);

        Department GetDepartment(Guid? departmentId);

        #endregion

        #region AssetEntry

        bool ValidateAssetEntry(AssetEntry assetEntry);

        bool ValidateDeleteAssetEntry(Guid assetEntryId);

        /// <summary>
        /// The four ids name the related category, department, depreciation currency and
        /// acquisition mode, which are attached to the entry before it is saved.
        /// </summary>
        bool CreateAssetEntry(
            Guid categoryId,
            Guid departmentId,
            Guid depreciationCurrencyId,
            Guid acquisitionModeId,
            AssetEntry assetEntry);

        bool DeleteAssetEntry(Guid assetEntryId);

        bool EditAssetEntry(AssetEntry assetEntry);

        AssetEntry GetAssetEntry(Guid assetEntryId);
        

        #endregion

        #region Asset Addtional

        bool ValidateAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional);

        bool EditAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional);

        /// <summary>
        /// Maps each enabled definition field of the entry's category to that field's current value
        /// as text.
        /// </summary>
        Dictionary<VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField, string> GetAssetEntryAdditional(Guid assetEntryId);
        
        #endregion

        #region Currency

        bool ValidateCurrency(Currency currency);
        
        bool CreateCurrency(Currency currency);

        bool DeleteCurrency(Guid currencyId);

        bool EditCurrency(Currency currency);

        Currency GetCurrency(Guid currencyId);
        
        IEnumerable<Currency> ListCurrencies();

        #endregion

        #region Acquisition Mode

        bool ValidateAcquisitionMode(AcquisitionMode acquisitionMode);

        bool CreateAcquisitionMode(AcquisitionMode acquisitionMode);

        bool DeleteAcquisitionMode(Guid acquisitionModeId);

        bool EditAcquisitionMode(AcquisitionMode acquisitionMode);

        AcquisitionMode GetAcquisitionMode(Guid acquisitionModeId);
        
        IEnumerable<AcquisitionMode> ListAcquisitionModes();

        #endregion

        #region Inventory Checking

        bool ValidateInventoryChecking(InventoryChecking inventoryChecking);

        /// <summary>
        /// The inventory check is created for the department with the given id.
        /// </summary>
        bool CreateInventoryChecking(Guid departmentId, InventoryChecking inventoryChecking);

        bool EditInventoryChecking(InventoryChecking inventoryChecking);

        InventoryChecking GetInventoryChecking(Guid inventoryCheckingId);

        IEnumerable<InventoryChecking> ListInventoryCheckings();

        bool ValidateAssetInventory(AssetInventory assetInventory);

        bool CreateAssetInventory(Guid assetEntryId, AssetInventory assetInventory);

        bool EditAssetInventory(AssetInventory assetInventory);

        AssetInventory GetAssetInventory(Guid assetInventoryId);
        
        /// <summary>
        /// Lists only the inventory records of the given asset entry.
        /// </summary>
        IEnumerable<AssetInventory> ListAssetInventories(Guid assetEntryId);

        #endregion

    }
}
