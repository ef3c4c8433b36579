/*
 * Stores one asset category as an Entity Framework entity that can sit under a parent category,
 * and carries, as an XML string, the definition of the extra attribute columns its entries use.
 * Scalar setters report each change to the change tracker around the write. The schema property
 * converts that string to and from an AssetEntryAdditionalDefinitionSchema through one shared
 * XmlSerializer, and Parent and ParentReference both reach the same FK_Category_Category
 * reference, one as its value and one as the reference itself.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using VALDERO.Speargun.Web.Core;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// Entity Framework entity for an asset category. Categories form a tree through the
    /// self-relationship FK_Category_Category, and each keeps the definition of the additional
    /// attributes of its asset entries.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "SpeargunModel", Name = "Category")]
    public class Category : EntityObject, IHierarchical<Category>
    {
        private Guid _CategoryId;
        private string _Appellation;
        private string _AssetEntryAdditionalDefinition;
        /// <summary>
        /// One serializer shared by every Category, so the schema property doesn't build a new
        /// XmlSerializer on each get and set.
        /// </summary>
        private static readonly XmlSerializer DefinitionSerializer = new XmlSerializer(typeof(AssetEntryAdditionalDefinitionSchema));

        /// <summary>
        /// Alias of CategoryId that satisfies IHierarchical.
        /// </summary>
        public Guid Id
        {
            // Reads and writes go through CategoryId, so setting Id also raises the key's change
            // notifications.
            get { return CategoryId; }
            set { CategoryId = value; }
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public Guid CategoryId
        {
            get { return _CategoryId; }
            set
            {
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryId");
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
                // False makes SetValidValue throw ConstraintException on null, so a null
                // appellation fails at assignment rather than at SaveChanges.
                _Appellation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Appellation");
            }
        }

        /// <summary>
        /// The XML of the AssetEntryAdditionalDefinitionSchema.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(IsNullable = true)]
        public string AssetEntryAdditionalDefinition
        {
            get { return _AssetEntryAdditionalDefinition; }
            set
            {
                ReportPropertyChanging("AssetEntryAdditionalDefinition");
                _AssetEntryAdditionalDefinition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssetEntryAdditionalDefinition");
            }
        }

        /// <summary>
        /// AssetEntryAdditionalDefinition read and written as a schema; an empty definition reads
        /// as an empty schema.
        /// </summary>
        [XmlIgnore]
        public AssetEntryAdditionalDefinitionSchema AssetEntryAdditionalDefinitionSchema
        {
            get
            {
                // Each get builds a new schema object, so changes made to the returned object are
                // not stored until it is assigned back through the setter.
                if (string.IsNullOrEmpty(AssetEntryAdditionalDefinition))
                    return new AssetEntryAdditionalDefinitionSchema();
                // Malformed XML makes Deserialize throw InvalidOperationException, which this
                // getter passes on to the caller.
                return (AssetEntryAdditionalDefinitionSchema)DefinitionSerializer.Deserialize(new StringReader(AssetEntryAdditionalDefinition));
            }
            set
            {
                // The whole schema is serialized and stored through
                // AssetEntryAdditionalDefinition's setter, so the new string is tracked and saved
                // like any other column.
                StringWriter writer = new StringWriter();
                DefinitionSerializer.Serialize(writer, value);
                AssetEntryAdditionalDefinition = writer.ToString();
            }
        }

        [EdmRelationshipNavigationProperty("SpeargunModel", "FK_Category_Category", "Parent")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Category Parent
        {
            get
            {
                // Null for a category with no parent, or while the parent is not loaded;
                // FK_Category_Category allows zero or one parent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_Category_Category", "Parent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_Category_Category", "Parent").Value = value;
            }
        }

        [DataMember]
        [Browsable(false)]
        public EntityReference<Category> ParentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SpeargunModel.FK_Category_Category", "Parent");
            }
            set
            {
                // Data contract deserialization sets this through its DataMember; a null value is
                // ignored, so this setter never clears the reference.
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("SpeargunModel.FK_Category_Category", "Parent", value);
            }
        }
    }
}
