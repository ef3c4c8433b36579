/*
 * Checks the definition schema built from a posted form and the select list built from an enum.
 * The form test expects only the fields whose keys were posted to change, untouched Attrib fields
 * to keep Enable false and Order 255, and the key column to stay out of the schema; the bad-key
 * test expects ArgumentException both for a key with no suffix and for an unknown suffix.
 */
namespace VALDERO.Speargun.Web.Tests {
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Core;
    using Xunit;

    public class CoreTests {
        [Fact]
        public void DefinitionSchema_FromPostedForm_SetsNamedFieldsOnly() {
            FormCollection form = new FormCollection {
                { "Attrib01_Enable", "true,false" }, { "Attrib01_Order", "3" }, { "Attrib01_Appellation", "Colour" }
            };
            AssetEntryAdditionalDefinitionSchema schema = new AssetEntryAdditionalDefinitionSchema(form);

            AssetEntryAdditionalDefinitionField field = schema.Single(f => f.FieldName == "Attrib01");
            Assert.True(field.Enable);
            Assert.Equal(3, field.Order);
            Assert.Equal("Colour", field.Appellation);
            AssetEntryAdditionalDefinitionField other = schema.Single(f => f.FieldName == "Attrib05");
            Assert.False(other.Enable);
            Assert.Equal(255, other.Order);
            Assert.DoesNotContain(schema, f => f.FieldName == "AssetEntryId");
        }

        [Fact]
        public void DefinitionSchema_BadKeys_Throw() {
            Assert.Throws<ArgumentException>(() => new AssetEntryAdditionalDefinitionSchema(new FormCollection { { "Attrib01", "x" } }));
            Assert.Throws<ArgumentException>(() => new AssetEntryAdditionalDefinitionSchema(new FormCollection { { "Attrib01_Colour", "x" } }));
        }

        [Fact]
        public void SelectListBuilder_OnDepreciationMode_GivesTextsAndInts() {
            SelectList list = SelectListBuilder.Create(typeof(DepreciationMode), null);
            Assert.Equal(new[] { "0:Straight-line", "1:Declining-balance" }, list.Select(i => i.Value + ":" + i.Text).ToArray());
        }
    }
}
