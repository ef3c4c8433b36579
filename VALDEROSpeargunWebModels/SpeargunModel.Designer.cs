using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace VALDERO.Speargun.Web.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class SpeargunEntities : ObjectContext
    {
        #region Private Fields
    
        private ObjectQuery<AcquisitionMode> _AcquisitionMode;
        private ObjectQuery<AssetEntry> _AssetEntry;
        private ObjectQuery<AssetEntryAdditional> _AssetEntryAdditional;
        private ObjectQuery<Category> _Category;
        private ObjectQuery<Currency> _Currency;
        private ObjectQuery<Department> _Department;
        private ObjectQuery<AssetInventory> _AssetInventory;
        private ObjectQuery<InventoryChecking> _InventoryChecking;

        #endregion

        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the SpeargunEntities class using the connection string found in the 'SpeargunEntities' section of the application configuration file.
        /// </summary>
        public SpeargunEntities() : base("name=SpeargunEntities", "SpeargunEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new SpeargunEntities object using the given connection string.
        /// </summary>
        public SpeargunEntities(string connectionString) : base(connectionString, "SpeargunEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new SpeargunEntities object.
        /// </summary>
        public SpeargunEntities(EntityConnection connection) : base(connection, "SpeargunEntities")
        {
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<AcquisitionMode> AcquisitionMode
        {
            get
            {
                if ((this._AcquisitionMode == null))
                {
                    this._AcquisitionMode = base.CreateQuery<AcquisitionMode>("[AcquisitionMode]");
                }
                return this._AcquisitionMode;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<AssetEntry> AssetEntry
        {
            get
            {
                if ((this._AssetEntry == null))
                {
                    this._AssetEntry = base.CreateQuery<AssetEntry>("[AssetEntry]");
                }
                return this._AssetEntry;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<AssetEntryAdditional> AssetEntryAdditional
        {
            get
            {
                if ((this._AssetEntryAdditional == null))
                {
                    this._AssetEntryAdditional = base.CreateQuery<AssetEntryAdditional>("[AssetEntryAdditional]");
                }
                return this._AssetEntryAdditional;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Category> Category
        {
            get
            {
                if ((this._Category == null))
                {
                    this._Category = base.CreateQuery<Category>("[Category]");
                }
                return this._Category;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Currency> Currency
        {
            get
            {
                if ((this._Currency == null))
                {
                    this._Currency = base.CreateQuery<Currency>("[Currency]");
                }
                return this._Currency;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Department> Department
        {
            get
            {
                if ((this._Department == null))
                {
                    this._Department = base.CreateQuery<Department>("[Department]");
                }
                return this._Department;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<AssetInventory> AssetInventory
        {
            get
            {
                if ((this._AssetInventory == null))
                {
                    this._AssetInventory = base.CreateQuery<AssetInventory>("[AssetInventory]");
                }
                return this._AssetInventory;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<InventoryChecking> InventoryChecking
        {
            get
            {
                if ((this._InventoryChecking == null))
                {
                    this._InventoryChecking = base.CreateQuery<InventoryChecking>("[InventoryChecking]");
                }
                return this._InventoryChecking;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AcquisitionMode EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAcquisitionMode(AcquisitionMode acquisitionMode)
        {
            base.AddObject("AcquisitionMode", acquisitionMode);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the AssetEntry EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAssetEntry(AssetEntry assetEntry)
        {
            base.AddObject("AssetEntry", assetEntry);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the AssetEntryAdditional EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAssetEntryAdditional(AssetEntryAdditional assetEntryAdditional)
        {
            base.AddObject("AssetEntryAdditional", assetEntryAdditional);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Category EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategory(Category category)
        {
            base.AddObject("Category", category);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Currency EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCurrency(Currency currency)
        {
            base.AddObject("Currency", currency);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Department EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDepartment(Department department)
        {
            base.AddObject("Department", department);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the AssetInventory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAssetInventory(AssetInventory assetInventory)
        {
            base.AddObject("AssetInventory", assetInventory);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the InventoryChecking EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInventoryChecking(InventoryChecking inventoryChecking)
        {
            base.AddObject("InventoryChecking", inventoryChecking);
        }

        #endregion

    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpeargunModel", Name="AcquisitionMode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AcquisitionMode : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AcquisitionMode object.
        /// </summary>
        /// <param name="acquisitionModeId">Initial value of the AcquisitionModeId property.</param>
        /// <param name="appellation">Initial value of the Appellation property.</param>
        public static AcquisitionMode CreateAcquisitionMode(global::System.Guid acquisitionModeId, global::System.String appellation)
        {
            AcquisitionMode acquisitionMode = new AcquisitionMode();
            acquisitionMode.AcquisitionModeId = acquisitionModeId;
            acquisitionMode.Appellation = appellation;
            return acquisitionMode;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AcquisitionModeId
        {
            get
            {
                return _AcquisitionModeId;
            }
            set
            {
                this.ReportPropertyChanging("AcquisitionModeId");
                _AcquisitionModeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AcquisitionModeId");
            }
        }
        private global::System.Guid _AcquisitionModeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Appellation
        {
            get
            {
                return _Appellation;
            }
            set
            {
                this.ReportPropertyChanging("Appellation");
                _Appellation = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Appellation");
            }
        }
        private global::System.String _Appellation;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntry_AcquisitionMode", "AssetEntry")]
        public EntityCollection<AssetEntry> AssetEntry
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AssetEntry>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AssetEntry");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AssetEntry>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AssetEntry", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpeargunModel", Name="AssetEntry")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AssetEntry : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AssetEntry object.
        /// </summary>
        /// <param name="assetEntryId">Initial value of the AssetEntryId property.</param>
        /// <param name="appellation">Initial value of the Appellation property.</param>
        /// <param name="acquisitionDate">Initial value of the AcquisitionDate property.</param>
        /// <param name="originalValue">Initial value of the OriginalValue property.</param>
        /// <param name="entryCreateBy">Initial value of the EntryCreateBy property.</param>
        /// <param name="entryCreateDate">Initial value of the EntryCreateDate property.</param>
        /// <param name="depreciationMode">Initial value of the DepreciationMode property.</param>
        /// <param name="depreciationLife">Initial value of the DepreciationLife property.</param>
        /// <param name="depreciationSalvageValueRate">Initial value of the DepreciationSalvageValueRate property.</param>
        /// <param name="depreciationInsertDate">Initial value of the DepreciationInsertDate property.</param>
        public static AssetEntry CreateAssetEntry(global::System.Guid assetEntryId, global::System.String appellation, global::System.DateTime acquisitionDate, global::System.Decimal originalValue, global::System.Guid entryCreateBy, global::System.DateTime entryCreateDate, global::System.Int32 depreciationMode, global::System.Int32 depreciationLife, global::System.Decimal depreciationSalvageValueRate, global::System.DateTime depreciationInsertDate)
        {
            AssetEntry assetEntry = new AssetEntry();
            assetEntry.AssetEntryId = assetEntryId;
            assetEntry.Appellation = appellation;
            assetEntry.AcquisitionDate = acquisitionDate;
            assetEntry.OriginalValue = originalValue;
            assetEntry.EntryCreateBy = entryCreateBy;
            assetEntry.EntryCreateDate = entryCreateDate;
            assetEntry.DepreciationMode = depreciationMode;
            assetEntry.DepreciationLife = depreciationLife;
            assetEntry.DepreciationSalvageValueRate = depreciationSalvageValueRate;
            assetEntry.DepreciationInsertDate = depreciationInsertDate;
            return assetEntry;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AssetEntryId
        {
            get
            {
                return _AssetEntryId;
            }
            set
            {
                this.ReportPropertyChanging("AssetEntryId");
                _AssetEntryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssetEntryId");
            }
        }
        private global::System.Guid _AssetEntryId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Appellation
        {
            get
            {
                return _Appellation;
            }
            set
            {
                this.ReportPropertyChanging("Appellation");
                _Appellation = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Appellation");
            }
        }
        private global::System.String _Appellation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Specification
        {
            get
            {
                return _Specification;
            }
            set
            {
                this.ReportPropertyChanging("Specification");
                _Specification = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Specification");
            }
        }
        private global::System.String _Specification;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AcquisitionDate
        {
            get
            {
                return _AcquisitionDate;
            }
            set
            {
                this.ReportPropertyChanging("AcquisitionDate");
                _AcquisitionDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AcquisitionDate");
            }
        }
        private global::System.DateTime _AcquisitionDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PurchasingAgent
        {
            get
            {
                return _PurchasingAgent;
            }
            set
            {
                this.ReportPropertyChanging("PurchasingAgent");
                _PurchasingAgent = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PurchasingAgent");
            }
        }
        private global::System.String _PurchasingAgent;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OriginalValue
        {
            get
            {
                return _OriginalValue;
            }
            set
            {
                this.ReportPropertyChanging("OriginalValue");
                _OriginalValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginalValue");
            }
        }
        private global::System.Decimal _OriginalValue;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid EntryCreateBy
        {
            get
            {
                return _EntryCreateBy;
            }
            set
            {
                this.ReportPropertyChanging("EntryCreateBy");
                _EntryCreateBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EntryCreateBy");
            }
        }
        private global::System.Guid _EntryCreateBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EntryCreateDate
        {
            get
            {
                return _EntryCreateDate;
            }
            set
            {
                this.ReportPropertyChanging("EntryCreateDate");
                _EntryCreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EntryCreateDate");
            }
        }
        private global::System.DateTime _EntryCreateDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String DepreciationFinanceId
        {
            get
            {
                return _DepreciationFinanceId;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationFinanceId");
                _DepreciationFinanceId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DepreciationFinanceId");
            }
        }
        private global::System.String _DepreciationFinanceId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DepreciationMode
        {
            get
            {
                return _DepreciationMode;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationMode");
                _DepreciationMode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepreciationMode");
            }
        }
        private global::System.Int32 _DepreciationMode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DepreciationLife
        {
            get
            {
                return _DepreciationLife;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationLife");
                _DepreciationLife = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepreciationLife");
            }
        }
        private global::System.Int32 _DepreciationLife;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DepreciationSalvageValueRate
        {
            get
            {
                return _DepreciationSalvageValueRate;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationSalvageValueRate");
                _DepreciationSalvageValueRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepreciationSalvageValueRate");
            }
        }
        private global::System.Decimal _DepreciationSalvageValueRate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DepreciationInsertDate
        {
            get
            {
                return _DepreciationInsertDate;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationInsertDate");
                _DepreciationInsertDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepreciationInsertDate");
            }
        }
        private global::System.DateTime _DepreciationInsertDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DepreciationStartDate
        {
            get
            {
                return _DepreciationStartDate;
            }
            set
            {
                this.ReportPropertyChanging("DepreciationStartDate");
                _DepreciationStartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepreciationStartDate");
            }
        }
        private Nullable<global::System.DateTime> _DepreciationStartDate;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntry_AcquisitionMode", "AcquisitionMode")]
        public AcquisitionMode AcquisitionMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AcquisitionMode>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AcquisitionMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AcquisitionMode>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AcquisitionMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AcquisitionMode> AcquisitionModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AcquisitionMode>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AcquisitionMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AcquisitionMode>("SpeargunModel.FK_AssetEntry_AcquisitionMode", "AcquisitionMode", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntry_Category", "Category")]
        public Category Category
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_AssetEntry_Category", "Category").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_AssetEntry_Category", "Category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Category> CategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_AssetEntry_Category", "Category");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("SpeargunModel.FK_AssetEntry_Category", "Category", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntry_Currency", "Currency")]
        public Currency Currency
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("SpeargunModel.FK_AssetEntry_Currency", "Currency").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("SpeargunModel.FK_AssetEntry_Currency", "Currency").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Currency> CurrencyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("SpeargunModel.FK_AssetEntry_Currency", "Currency");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Currency>("SpeargunModel.FK_AssetEntry_Currency", "Currency", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntry_Department", "Department")]
        public Department Department
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_AssetEntry_Department", "Department").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_AssetEntry_Department", "Department").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Department> DepartmentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_AssetEntry_Department", "Department");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Department>("SpeargunModel.FK_AssetEntry_Department", "Department", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetEntryAdditional_AssetEntry", "AssetEntryAdditional")]
        public AssetEntryAdditional AssetEntryAdditional
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntryAdditional>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntryAdditional").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntryAdditional>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntryAdditional").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AssetEntryAdditional> AssetEntryAdditionalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntryAdditional>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntryAdditional");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AssetEntryAdditional>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntryAdditional", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetInventory_AssetEntry", "AssetInventory")]
        public EntityCollection<AssetInventory> AssetInventory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AssetInventory>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetInventory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AssetInventory>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetInventory", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
