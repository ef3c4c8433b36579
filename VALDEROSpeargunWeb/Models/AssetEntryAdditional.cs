/*
 * Holds up to five free-text attributes for one asset entry as an Entity Framework entity, at most
 * one row per entry, since FK_AssetEntryAdditional_AssetEntry gives the additional side zero or
 * one. Every setter reports the change before and after storing the value, which is how the object
 * context's change tracking learns which columns SaveChanges must write. The AssetEntry property
 * keeps no field of its own and reads and writes the relationship manager's reference.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// Entity Framework entity for the additional attributes of an asset entry. It shares its key
    /// with the entry (FK_AssetEntryAdditional_AssetEntry); the category's definition names and
    /// orders the Attrib columns.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "SpeargunModel", Name = "AssetEntryAdditional")]
    public class AssetEntryAdditional : EntityObject
    {
        private Guid _AssetEntryId;
        private string _Attrib01;
        private string _Attrib02;
        private string _Attrib03;
        private string _Attrib04;
        private string _Attrib05;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public Guid AssetEntryId
        {
            get { return _AssetEntryId; }
            set
            {
                // ReportPropertyChanging has to come before the field is written and
                // ReportPropertyChanged after it; dropping either leaves the tracker with a wrong
                // or missing record of the change.
                ReportPropertyChanging("AssetEntryId");
                // The Guid overload of SetValidValue has no null case to reject, since the key is
                // a value type.
                _AssetEntryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssetEntryId");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string Attrib01
        {
            get { return _Attrib01; }
            set
            {
                ReportPropertyChanging("Attrib01");
                // True allows null, matching IsNullable = true, so an unused attribute slot can
                // stay null; false here would make SetValidValue throw ConstraintException on
                // null.
                _Attrib01 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attrib01");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string Attrib02
        {
            get { return _Attrib02; }
            set
            {
                ReportPropertyChanging("Attrib02");
                _Attrib02 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attrib02");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string Attrib03
        {
            get { return _Attrib03; }
            set
            {
                ReportPropertyChanging("Attrib03");
                _Attrib03 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attrib03");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string Attrib04
        {
            get { return _Attrib04; }
            set
            {
                ReportPropertyChanging("Attrib04");
                _Attrib04 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attrib04");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string Attrib05
        {
            get { return _Attrib05; }
            set
            {
                ReportPropertyChanging("Attrib05");
                _Attrib05 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attrib05");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from following the link back to
        /// the entry, while DataMember keeps it for data contract serialization, where IsReference
        /// = true on the class writes a cycle as a reference.
        /// </summary>
        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_AssetEntryAdditional_AssetEntry", "AssetEntry")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public AssetEntry AssetEntry
        {
            get
            {
                // The reference is found by the relationship's full name and role; Value is null
                // while the related entry is neither loaded nor attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntry>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntry").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AssetEntry>("SpeargunModel.FK_AssetEntryAdditional_AssetEntry", "AssetEntry").Value = value;
            }
        }
    }
}
