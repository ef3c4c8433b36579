using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using VALDERO.Speargun.Web.Models;

// The model's relationships, one for every FK_* that a navigation property names.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetEntry_AcquisitionMode", "AcquisitionMode", RelationshipMultiplicity.One, typeof(AcquisitionMode), "AssetEntry", RelationshipMultiplicity.Many, typeof(AssetEntry))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetEntry_Category", "Category", RelationshipMultiplicity.One, typeof(Category), "AssetEntry", RelationshipMultiplicity.Many, typeof(AssetEntry))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetEntry_Currency", "Currency", RelationshipMultiplicity.One, typeof(Currency), "AssetEntry", RelationshipMultiplicity.Many, typeof(AssetEntry))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetEntry_Department", "Department", RelationshipMultiplicity.One, typeof(Department), "AssetEntry", RelationshipMultiplicity.Many, typeof(AssetEntry))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetEntryAdditional_AssetEntry", "AssetEntry", RelationshipMultiplicity.One, typeof(AssetEntry), "AssetEntryAdditional", RelationshipMultiplicity.ZeroOrOne, typeof(AssetEntryAdditional))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetInventory_AssetEntry", "AssetEntry", RelationshipMultiplicity.One, typeof(AssetEntry), "AssetInventory", RelationshipMultiplicity.Many, typeof(AssetInventory))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_AssetInventory_InventoryChecking", "InventoryChecking", RelationshipMultiplicity.ZeroOrOne, typeof(InventoryChecking), "AssetInventory", RelationshipMultiplicity.Many, typeof(AssetInventory))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_InventoryChecking_Department", "Department", RelationshipMultiplicity.One, typeof(Department), "InventoryChecking", RelationshipMultiplicity.Many, typeof(InventoryChecking))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_Category_Category", "Parent", RelationshipMultiplicity.ZeroOrOne, typeof(Category), "Children", RelationshipMultiplicity.Many, typeof(Category))]
[assembly: EdmRelationshipAttribute("SpeargunModel", "FK_Department_Department", "Parent", RelationshipMultiplicity.ZeroOrOne, typeof(Department), "Children", RelationshipMultiplicity.Many, typeof(Department))]
