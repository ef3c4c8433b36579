#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpeargunModel", Name="AssetInventory")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    public class AssetInventory : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AssetInventory object.
        /// </summary>
        /// <param name="assetInventoryId">Initial value of the AssetInventoryId property.</param>
        /// <param name="checkingUser">Initial value of the CheckingUser property.</param>
        /// <param name="checkingDate">Initial value of the CheckingDate property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        public static AssetInventory CreateAssetInventory(global::System.Guid assetInventoryId, global::System.Guid checkingUser, global::System.DateTime checkingDate, global::System.Decimal quantity, global::System.Int32 result)
        {
            AssetInventory assetInventory = new AssetInventory();
            assetInventory.AssetInventoryId = assetInventoryId;
            assetInventory.CheckingUser = checkingUser;
            assetInventory.CheckingDate = checkingDate;
            assetInventory.Quantity = quantity;
            assetInventory.Result = result;
            return assetInventory;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid AssetInventoryId
        {
            get
            {
                return _AssetInventoryId;
            }
            set
            {
                this.ReportPropertyChanging("AssetInventoryId");
                _AssetInventoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssetInventoryId");
            }
        }
        private global::System.Guid _AssetInventoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid CheckingUser
        {
            get
            {
                return _CheckingUser;
            }
            set
            {
                this.ReportPropertyChanging("CheckingUser");
                _CheckingUser = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CheckingUser");
            }
        }
        private global::System.Guid _CheckingUser;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CheckingDate
        {
            get
            {
                return _CheckingDate;
            }
            set
            {
                this.ReportPropertyChanging("CheckingDate");
                _CheckingDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CheckingDate");
            }
        }
        private global::System.DateTime _CheckingDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                this.ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Decimal _Quantity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ActualUsePerson
        {
            get
            {
                return _ActualUsePerson;
            }
            set
            {
                this.ReportPropertyChanging("ActualUsePerson");
                _ActualUsePerson = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualUsePerson");
            }
        }
        private global::System.String _ActualUsePerson;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ActualUseDate
        {
            get
            {
                return _ActualUseDate;
            }
            set
            {
                this.ReportPropertyChanging("ActualUseDate");
                _ActualUseDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActualUseDate");
            }
        }
        private Nullable<global::System.DateTime> _ActualUseDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ResponsiblePerson
        {
            get
            {
                return _ResponsiblePerson;
            }
            set
            {
                this.ReportPropertyChanging("ResponsiblePerson");
                _ResponsiblePerson = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ResponsiblePerson");
            }
        }
        private global::System.String _ResponsiblePerson;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> AssetStatus
        {
            get
            {
                return _AssetStatus;
            }
            set
            {
                this.ReportPropertyChanging("AssetStatus");
                _AssetStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssetStatus");
            }
        }
        private Nullable<global::System.Int32> _AssetStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Result
        {
            get
            {
                return _Result;
            }
            set
            {
                this.ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Result");
            }
        }
        private global::System.Int32 _Result;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetInventory_AssetEntry", "AssetEntry")]
        public AssetEntry AssetEntry
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntry>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetEntry").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntry>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetEntry").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AssetEntry> AssetEntryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntry>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetEntry");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AssetEntry>("SpeargunModel.FK_AssetInventory_AssetEntry", "AssetEntry", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetInventory_InventoryChecking", "InventoryChecking")]
        public InventoryChecking InventoryChecking
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InventoryChecking>("SpeargunModel.FK_AssetInventory_InventoryChecking", "InventoryChecking").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InventoryChecking>("SpeargunModel.FK_AssetInventory_InventoryChecking", "InventoryChecking").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<InventoryChecking> InventoryCheckingReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InventoryChecking>("SpeargunModel.FK_AssetInventory_InventoryChecking", "InventoryChecking");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InventoryChecking>("SpeargunModel.FK_AssetInventory_InventoryChecking", "InventoryChecking", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpeargunModel", Name="InventoryChecking")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    public class InventoryChecking : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InventoryChecking object.
        /// </summary>
        /// <param name="inventoryCheckingId">Initial value of the InventoryCheckingId property.</param>
        /// <param name="createBy">Initial value of the CreateBy property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static InventoryChecking CreateInventoryChecking(global::System.Guid inventoryCheckingId, global::System.Guid createBy, global::System.DateTime createDate, global::System.Int32 status)
        {
            InventoryChecking inventoryChecking = new InventoryChecking();
            inventoryChecking.InventoryCheckingId = inventoryCheckingId;
            inventoryChecking.CreateBy = createBy;
            inventoryChecking.CreateDate = createDate;
            inventoryChecking.Status = status;
            return inventoryChecking;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid InventoryCheckingId
        {
            get
            {
                return _InventoryCheckingId;
            }
            set
            {
                this.ReportPropertyChanging("InventoryCheckingId");
                _InventoryCheckingId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InventoryCheckingId");
            }
        }
        private global::System.Guid _InventoryCheckingId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                this.ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Guid _CreateBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        private global::System.Int32 _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_AssetInventory_InventoryChecking", "AssetInventory")]
        public EntityCollection<AssetInventory> AssetInventory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AssetInventory>("SpeargunModel.FK_AssetInventory_InventoryChecking", "AssetInventory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AssetInventory>("SpeargunModel.FK_AssetInventory_InventoryChecking", "AssetInventory", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpeargunModel", "FK_InventoryChecking_Department", "Department")]
        public Department Department
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_InventoryChecking_Department", "Department").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_InventoryChecking_Department", "Department").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_InventoryChecking_Department", "Department");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Department>("SpeargunModel.FK_InventoryChecking_Department", "Department", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
