namespace VALDERO.Speargun.Web.Core {
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Summary description for AssetEntryAdditionalDefinitionField
    /// </summary>
    [Serializable]
    public class AssetEntryAdditionalDefinitionField {

        /// <summary>
        /// A new field is disabled, has empty texts and uses Order 255. An unconfigured field is
        /// therefore hidden and sorts after any field given a lower Order.
        /// </summary>
        public AssetEntryAdditionalDefinitionField() {
            this.FieldName = string.Empty;
            this.Enable = false;
            this.Appellation = string.Empty;
            this.Remark = string.Empty;
            this.Order = 255;
        }


        /// <summary>
        /// Field Name: Field on Database
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Field Enable: true or false
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// Appellation: Field name displayed on page
        /// </summary>
        public string Appellation { get; set; }

        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public int Order { get; set; }

    }
}
