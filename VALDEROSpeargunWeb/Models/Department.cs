/*
 * Defines the department entity of the Entity Framework model, with a key, a required name and its
 * relationships. Scalar setters report the change before and after storing the value, so the
 * object context can track edits. Each navigation property resolves through the relationship
 * manager by relationship and end name. The self-referencing FK_Department_Department relationship
 * supplies both Children and Parent, giving the tree that IHierarchical<Department> describes.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using VALDERO.Speargun.Web.Core;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// IsReference keeps object identity when serialized, so the Parent and Children links, which
    /// point back at each other, don't recurse endlessly.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "SpeargunModel", Name = "Department")]
    public class Department : EntityObject, IHierarchical<Department>
    {
        private Guid _DepartmentId;
        private string _Appellation;

        /// <summary>
        /// Id forwards to DepartmentId, so setting it goes through the same change reporting.
        /// </summary>
        public Guid Id
        {
            get { return DepartmentId; }
            set { DepartmentId = value; }
        }

        /// <summary>
        /// Builds a new department with its key and name set; a null name throws through the
        /// Appellation setter.
        /// </summary>
        public static Department CreateDepartment(Guid departmentId, string appellation)
        {
            return new Department { DepartmentId = departmentId, Appellation = appellation };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public Guid DepartmentId
        {
            get { return _DepartmentId; }
            set
            {
                ReportPropertyChanging("DepartmentId");
                // SetValidValue returns a Guid unchanged; the changing and changed calls must
                // bracket the write for change tracking to see it.
                _DepartmentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartmentId");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = false)]
        public string Appellation
        {
            get { return _Appellation; }
            set
            {
                ReportPropertyChanging("Appellation");
                // The false argument marks the string as not nullable, so assigning null throws a
                // ConstraintException instead of storing it.
                _Appellation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Appellation");
            }
        }

        [DataMember]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_AssetEntry_Department", "AssetEntry")]
        [XmlIgnore]
        public EntityCollection<AssetEntry> AssetEntry
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AssetEntry>("SpeargunModel.FK_AssetEntry_Department", "AssetEntry");
            }
            set
            {
                // A null value is ignored, leaving the collection the manager already holds; the
                // other collection and reference setters follow the same guard.
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AssetEntry>("SpeargunModel.FK_AssetEntry_Department", "AssetEntry", value);
            }
        }

        [DataMember]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_Department_Department", "Children")]
        [XmlIgnore]
        public EntityCollection<Department> Children
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Department>("SpeargunModel.FK_Department_Department", "Children");
            }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Department>("SpeargunModel.FK_Department_Department", "Children", value);
            }
        }

        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_Department_Department", "Parent")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Department Parent
        {
            get
            {
                // Parent reads and writes the Value of the same reference that ParentReference
                // returns, so both change one link; assigning null removes the parent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_Department_Department", "Parent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_Department_Department", "Parent").Value = value;
            }
        }

        [DataMember]
        [Browsable(false)]
        public EntityReference<Department> ParentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SpeargunModel.FK_Department_Department", "Parent");
            }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Department>("SpeargunModel.FK_Department_Department", "Parent", value);
            }
        }

        [DataMember]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_InventoryChecking_Department", "InventoryChecking")]
        [XmlIgnore]
        public EntityCollection<InventoryChecking> InventoryChecking
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InventoryChecking>("SpeargunModel.FK_InventoryChecking_Department", "InventoryChecking");
            }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InventoryChecking>("SpeargunModel.FK_InventoryChecking_Department", "InventoryChecking", value);
            }
        }
    }
}
