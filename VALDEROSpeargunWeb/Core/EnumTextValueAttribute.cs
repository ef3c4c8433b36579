namespace VALDERO.Speargun.Web.Core {
    using System;

    /// <summary>
    /// The text shown for an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumTextValueAttribute : Attribute {
        public EnumTextValueAttribute(string text) {
            this.Text = text;
        }

        public string Text { get; private set; }
    }

    public static class EnumTextValueExtension {
        /// <summary>
        /// The member's EnumTextValue text, or its name when it has none.
        /// </summary>
        public static string GetTextValue(this Enum value) {
            object[] attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumTextValueAttribute), false);
            return attributes.Length == 1 ? ((EnumTextValueAttribute)attributes[0]).Text : value.ToString();
        }
    }
}
