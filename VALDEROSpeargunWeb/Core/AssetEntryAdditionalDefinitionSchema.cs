/*
 * Builds a category's list of extra-field definitions, one per non-Guid public property of
 * AssetEntryAdditional. The form constructor first fills the list with default entries through
 * LoadProperties. It then reads each posted key as "FieldName_PropertyName" and writes the
 * converted value into that entry by reflection. Any key that does not split into exactly two
 * parts, or names an unknown property, throws ArgumentException.
 */
namespace VALDERO.Speargun.Web.Core {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xml.Serialization;
    using System.Web.Mvc;

    /// <summary>
    /// Summary description for AssetEntryAdditionalDefinitionSchema
    /// </summary>
    [Serializable]
    public class AssetEntryAdditionalDefinitionSchema : List<AssetEntryAdditionalDefinitionField> {
        /// <summary>
        /// Leaves the list empty, with no entries loaded.
        /// </summary>
        public AssetEntryAdditionalDefinitionSchema() {
        }

        public AssetEntryAdditionalDefinitionSchema(FormCollection form) {
            // Entries must exist before any form value can be matched to them; each one starts
            // with Enable false and Order 255.
            this.LoadProperties();

            string[] keys = form.AllKeys;
            foreach (string key in keys) {
                string[] s = key.Split('_');
                // A field name that contains an underscore yields more than two parts, so it is
                // rejected here as well.
                if (s.Length != 2)
                    throw new ArgumentException();

                AssetEntryAdditionalDefinitionField p
                    = this.Find(delegate(AssetEntryAdditionalDefinitionField f) {
                        return f.FieldName == s[0];
                    });

                // The property is looked up on AssetEntryAdditionalDefinitionField, so the second
                // part must name one of its properties, such as Enable or Order.
                PropertyInfo propertyInfo = p.GetType().GetProperty(s[1]);
                if (propertyInfo == null)
                    throw new ArgumentException();

                string value = form[key];
                // A posted bool value such as "true,false" becomes "true" here, because only the
                // text before the first comma is kept.
                if (propertyInfo.PropertyType == typeof(bool))
                    value = value.Split(',')[0];

                // Converts the posted text to the property's type; for example, "12" for Order
                // becomes the int 12.
                object valueObject = Convert.ChangeType(value, propertyInfo.PropertyType);
                propertyInfo.SetValue(p, valueObject, null);
            }
        }

        /// <summary>
        /// Attrib:拡張属性 (Guid 以外)
        /// </summary>
        public void LoadProperties() {
            // Calling this twice adds a second entry for each property, since it only appends to
            // the list.
            Type type = typeof(VALDERO.Speargun.Web.Models.AssetEntryAdditional);

            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo p in properties) {
                if (p.PropertyType == typeof(Guid))
                    continue;
                AssetEntryAdditionalDefinitionField f = new AssetEntryAdditionalDefinitionField();
                f.FieldName = p.Name;
                this.Add(f);
            }
        }
    }
}
