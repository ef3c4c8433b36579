/*
 * Sits between the controllers and ISpeargunRepository and reports problems through an
 * IValidationDictionary. Each write first calls its Validate method, which in this class only
 * reads IsValid; so any error already in the shared dictionary, such as a model-binding error,
 * blocks the write. Create methods then assign a new Guid and look up the related entities before
 * calling the repository. Any exception from that work is caught, its full text is added under the
 * key "Exception", and the method returns false. Because errors build up in one dictionary, a
 * failure keeps later Validate calls on the same dictionary returning false.
 */
namespace VALDERO.Speargun.Web.Models {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using VALDERO.Speargun.Web.Models.Validation;
    using System.Reflection;

    /// <summary>
    /// Summary description for SpeargunService
    /// </summary>
    public class SpeargunService : ISpeargunService {
        /// <summary>
        /// Shared by every method; it is both where errors are written and the only thing the
        /// Validate methods check.
        /// </summary>
        private IValidationDictionary _validationDictionary;
        private ISpeargunRepository _repository;

        /// <summary>
        /// Uses EntitySpeargunRepository when no repository is passed in.
        /// </summary>
        public SpeargunService(IValidationDictionary validationDictionary)
            : this(validationDictionary, new EntitySpeargunRepository()) {
        }

        public SpeargunService(IValidationDictionary validationDictionary,  ISpeargunRepository repository) {
            this._validationDictionary = validationDictionary;
            this._repository = repository;
        }

        #region Category
        /// <summary>
        /// Does not look at the category; the result is just whether any error has been recorded so
        /// far.
        /// </summary>
        public bool ValidateCategory(Category category) {
            return _validationDictionary.IsValid;
        }

        public bool ValidateDeleteCategory(Guid categoryId) {
            // Guid.Empty is the id used for the root category, and the root is refused here by
            // adding an error, which makes IsValid false.
            if(categoryId == Guid.Empty)
                this._validationDictionary.AddError("Category", "The ROOT cannot delete.");

            return _validationDictionary.IsValid;
        }

        public bool CreateCategory(Guid parentCategoryId, Category category) {
            if (!ValidateCategory(category))
                return false;

            try {
                // The id is generated here, so any id set by the caller is replaced.
                category.CategoryId = Guid.NewGuid();
                // A new category starts with an empty definition string, so it has no extra-field
                // definitions yet.
                category.AssetEntryAdditionalDefinition = string.Empty;
                // Resolves the parent through GetCategory; a lookup failure is caught below like
                // any repository error.
                category.Parent = this.GetCategory(parentCategoryId);
                _repository.CreateCategory(category);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteCategory(Guid categoryId) {
            if (!ValidateDeleteCategory(categoryId))
                return false;

            try {
                // Loads the category by id first and hands the loaded entity, not the id, to the
                // repository.
                _repository.DeleteCategory(this.GetCategory(categoryId));
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditCategory(Category category) {
            if (!ValidateCategory(category))
                return false;

            try {
                _repository.EditCategory(category);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null id falls back to Guid.Empty, the root category.
        /// </summary>
        public Category GetCategory(Guid? categoryId) {
            if(categoryId.HasValue)
                return _repository.GetCategory(categoryId.Value);
            else
                return _repository.GetCategory(Guid.Empty);
        }

        #endregion

        #region Department
        public bool ValidateDepartment(Department department) {
            return _validationDictionary.IsValid;
        }

        public bool ValidateDeleteDepartment(Guid departmentId) {
            // Guid.Empty is the root department, which this check refuses to delete.
            if (departmentId == Guid.Empty)
                this._validationDictionary.AddError("Department", "The ROOT cannot delete.");

            return _validationDictionary.IsValid;
        }

        public bool CreateDepartment(Guid parentDepartmentId, Department department) {
            if (!ValidateDepartment(department))
                return false;

            try {
                department.DepartmentId = Guid.NewGuid();
                // The parent department is looked up by id before the new department is saved.
                department.Parent = this.GetDepartment(parentDepartmentId);
                
                
                _repository.CreateDepartment(department);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteDepartment(Guid departmentId) {
            if (!ValidateDeleteDepartment(departmentId))
                return false;

            try {
                _repository.DeleteDepartment(this.GetDepartment(departmentId));
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditDepartment(Department department) {
            if (!ValidateDepartment(department))
                return false;

            try {
                _repository.EditDepartment(department);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null id falls back to Guid.Empty, the root department.
        /// </summary>
        public Department GetDepartment(Guid? departmentId) {
            if (departmentId.HasValue)
                return _repository.GetDepartment(departmentId.Value);
            else
                return _repository.GetDepartment(Guid.Empty);
        }

        #endregion

        #region AssetEntry

        public bool ValidateAssetEntry(AssetEntry assetEntry) {
            return _validationDictionary.IsValid;
        }

        /// <summary>
        /// Only reads IsValid; no rule is checked against the given id.
        /// </summary>
        public bool ValidateDeleteAssetEntry(Guid assetEntryId) {
            return _validationDictionary.IsValid;
        }

        public bool CreateAssetEntry(
            Guid categoryId,
            Guid departmentId,
            Guid depreciationCurrencyId,
            Guid acquisitionModeId,
            AssetEntry assetEntry) {

            if (!ValidateAssetEntry(assetEntry))
                return false;

            try {
                //category, department
                assetEntry.AssetEntryId = Guid.NewGuid();
                // Every related entity is loaded before the save; if any lookup throws, the catch
                // below records the error and nothing is saved.
                assetEntry.Category = GetCategory(categoryId);
                assetEntry.Department = GetDepartment(departmentId);
                assetEntry.Currency = GetCurrency(depreciationCurrencyId);
                assetEntry.AcquisitionMode = GetAcquisitionMode(acquisitionModeId);
                // The creation time is stamped here from the server's local clock, replacing any
                // posted value.
                assetEntry.EntryCreateDate = DateTime.Now;

                _repository.CreateAssetEntry(assetEntry);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteAssetEntry(Guid assetEntryId) {
            if (!ValidateDeleteAssetEntry(assetEntryId))
                return false;

            try {
                _repository.DeleteAssetEntry(this.GetAssetEntry(assetEntryId));
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditAssetEntry(AssetEntry assetEntry) {
            if (!ValidateAssetEntry(assetEntry))
                return false;

            try {
                _repository.EditAssetEntry(assetEntry);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public AssetEntry GetAssetEntry(Guid assetEntryId) {
            return _repository.GetAssetEntry(assetEntryId);
        }
        #endregion

        #region Asset Addtional

        public bool ValidateAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional) {
            return _validationDictionary.IsValid;
        }

        /// <summary>
        /// Edits the extra-field record and falls back to creating it when the edit throws
        /// InvalidOperationException.
        /// </summary>
        public bool EditAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional) {
            if (!ValidateAssetEntryAdditional(assetEntryAdditional))
                return false;

            try {
                // The inner try catches only InvalidOperationException, which this method treats
                // as "no record to edit yet"; every other exception, and any failure during the
                // create, goes to the outer catch.
                try {
                    _repository.EditAssetEntryAdditional(assetEntryAdditional);
                } catch(InvalidOperationException) {
                    // The new record is linked to its AssetEntry, loaded through the posted
                    // AssetEntryId, before it is created.
                    assetEntryAdditional.AssetEntry = _repository.GetAssetEntry(assetEntryAdditional.AssetEntryId);
                    _repository.CreateAssetEntryAdditional(assetEntryAdditional);
                }
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the values the extra-field display needs for one asset entry, keyed by the
        /// category's definition fields.
        /// </summary>
        public Dictionary<VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField, string> GetAssetEntryAdditional(Guid assetEntryId) {
            AssetEntry assetEntry = _repository.GetAssetEntry(assetEntryId);

            // For Load Asset Entry Additional from the Repository
            if (!assetEntry.AssetEntryAdditionalReference.IsLoaded)
                assetEntry.AssetEntryAdditionalReference.Load();
            // An entry with no extra-field record gets an empty one, so every value reads as null
            // and shows as "[null]".
            if (assetEntry.AssetEntryAdditional == null)
                assetEntry.AssetEntryAdditional = new AssetEntryAdditional();

            if (!assetEntry.CategoryReference.IsLoaded)
                assetEntry.CategoryReference.Load();

            Type type = typeof(AssetEntryAdditional);
            // Keeps enabled fields only and sorts them by Order; for example, enabled fields with
            // Order 2 and 1 are taken as 1 then 2, and a disabled field is left out.
            IOrderedEnumerable<VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField> definitionFields =
                from p in assetEntry.Category.AssetEntryAdditionalDefinitionSchema
                where p.Enable == true
                orderby p.Order
                select p;

            Dictionary<VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField, string> retValue
                = new Dictionary<VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField, string>();
            string value = string.Empty;
            foreach (VALDERO.Speargun.Web.Core.AssetEntryAdditionalDefinitionField p in definitionFields) {
                // Reset for each field, so a null property shows "[null]" rather than the previous
                // field's value.
                value = "[null]";
                // Reads the AssetEntryAdditional property whose name matches the definition's
                // FieldName.
                object valueObj = type.GetProperty(p.FieldName).GetValue(assetEntry.AssetEntryAdditional, null);
                if (valueObj != null)
                    value = valueObj.ToString();

                retValue.Add(p, value);
            }
            return retValue;
        }

        #endregion

        #region Currency

        /// <summary>
        /// Reads only IsValid and does not inspect the currency.
        /// </summary>
        public bool ValidateCurrency(Currency currency) {
            return _validationDictionary.IsValid;
        }

        public bool CreateCurrency(Currency currency) {
            if (!ValidateCurrency(currency))
                return false;

            try {
                // Any id on the incoming currency is replaced by a new one.
                currency.CurrencyId = Guid.NewGuid();
                _repository.CreateCurrency(currency);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteCurrency(Guid currencyId) {
            // Unlike create and edit, no Validate call comes first, so an earlier error in the
            // dictionary does not stop the delete.
            try {
                _repository.DeleteCurrency(this.GetCurrency(currencyId));
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditCurrency(Currency currency) {
            if (!ValidateCurrency(currency))
                return false;

            try {
                _repository.EditCurrency(currency);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public Currency GetCurrency(Guid currencyId) {
            return _repository.GetCurrency(currencyId);
        }

        public IEnumerable<Currency> ListCurrencies() {
            return _repository.ListCurrencies();
        }
        #endregion

        #region Acquisition Mode

        public bool ValidateAcquisitionMode(AcquisitionMode acquisitionMode) {
            return _validationDictionary.IsValid;
        }

        public bool CreateAcquisitionMode(AcquisitionMode acquisitionMode) {
            if (!ValidateAcquisitionMode(acquisitionMode))
                return false;

            try {
                acquisitionMode.AcquisitionModeId = Guid.NewGuid();
                _repository.CreateAcquisitionMode(acquisitionMode);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteAcquisitionMode(Guid acquisitionModeId) {
            // As with currencies, the delete runs without a prior Validate call.
            try {
                _repository.DeleteAcquisitionMode(this.GetAcquisitionMode(acquisitionModeId));
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditAcquisitionMode(AcquisitionMode acquisitionMode) {
            if (!ValidateAcquisitionMode(acquisitionMode))
                return false;

            try {
                _repository.EditAcquisitionMode(acquisitionMode);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public AcquisitionMode GetAcquisitionMode(Guid acquisitionModeId) {
            return _repository.GetAcquisitionMode(acquisitionModeId);
        }

        public IEnumerable<AcquisitionMode> ListAcquisitionModes() {
            return _repository.ListAcquisitionModes();
        }
        #endregion

        #region Inventory Checking

        public bool ValidateInventoryChecking(InventoryChecking inventoryChecking) {
            return _validationDictionary.IsValid;
        }

        public bool CreateInventoryChecking(Guid departmentId, InventoryChecking inventoryChecking) {

            if (!ValidateInventoryChecking(inventoryChecking))
                return false;

            try {
                inventoryChecking.InventoryCheckingId = Guid.NewGuid();
                // Loads the department straight from the repository, so a Guid.Empty id does not
                // fall back the way GetDepartment(Guid?) does for null.
                inventoryChecking.Department = _repository.GetDepartment(departmentId);
                inventoryChecking.CreateDate = DateTime.Now;
                // Every new inventory check starts in the Checking status, with its creation time
                // stamped from the server's local clock.
                inventoryChecking.Status = InventoryCheckingStatus.Checking;
                
                _repository.CreateInventoryChecking(inventoryChecking);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditInventoryChecking(InventoryChecking inventoryChecking) {
            if (!ValidateInventoryChecking(inventoryChecking))
                return false;

            try {
                _repository.EditInventoryChecking(inventoryChecking);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public InventoryChecking GetInventoryChecking(Guid inventoryCheckingId) {
            return _repository.GetInventoryChecking(inventoryCheckingId);
        }

        public IEnumerable<InventoryChecking> ListInventoryCheckings() {
            return _repository.ListInventoryCheckings();
        }


        public bool ValidateAssetInventory(AssetInventory assetInventory) {
            return _validationDictionary.IsValid;
        }

        public bool CreateAssetInventory(Guid assetEntryId, AssetInventory assetInventory) {
            if (!ValidateAssetInventory(assetInventory))
                return false;

            try {
                assetInventory.AssetInventoryId = Guid.NewGuid();
                // Links the new inventory record to its asset entry before it is saved; a failed
                // lookup is caught below.
                assetInventory.AssetEntry = GetAssetEntry(assetEntryId);
                _repository.CreateAssetInventory(assetInventory);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }

        public bool EditAssetInventory(AssetInventory assetInventory) {
            if (!ValidateAssetInventory(assetInventory))
                return false;

            try {
                _repository.EditAssetInventory(assetInventory);
            } catch (Exception e) {
                _validationDictionary.AddError("Exception", e.ToString());
                return false;
            }

            return true;
        }


        public AssetInventory GetAssetInventory(Guid assetInventoryId) {
            return _repository.GetAssetInventory(assetInventoryId);
        }

        public IEnumerable<AssetInventory> ListAssetInventories(Guid assetEntryId) {
            return _repository.ListAssetInventories(assetEntryId);
        }

        #endregion

    }
}
