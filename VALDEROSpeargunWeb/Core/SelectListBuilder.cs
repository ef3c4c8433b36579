/*
 * Turns an enum type, or a collection of objects with a Guid key, into an MVC SelectList whose
 * items read their value from "Key" and their text from "Value". Both overloads first fill a
 * Dictionary and then pass it to SelectList along with the selected value. A duplicate key makes
 * Dictionary.Add throw ArgumentException.
 */
namespace VALDERO.Speargun.Web.Core {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Collections;
    using System.Reflection;

    public static class SelectListBuilder {
        /// <summary>
        /// Enum—p
        /// </summary>
        /// <param name="enumType"></param>
        /// <param name="selected"></param>
        public static SelectList Create(Type enumType, object selected) {
            // Any type that is not an enum is rejected before any work is done.
            if (!enumType.IsEnum)
                throw new ArgumentException();

            Dictionary<int, string> data = new Dictionary<int, string>();
            string[] strings = Enum.GetNames(enumType);
            foreach (string s in strings) {
                // Unboxing to int works only for enums whose underlying type is int; any other
                // underlying type throws InvalidCastException.
                int i = (int)Enum.Parse(enumType, s);

                FieldInfo info = enumType.GetField(s);
                object[] attributes = info.GetCustomAttributes(typeof(EnumTextValueAttribute), false);
                string text;
                // A single EnumTextValueAttribute on the member supplies the display text; with
                // none, the member name itself is shown.
                if (attributes.Length == 1)
                    text = ((EnumTextValueAttribute)attributes[0]).Text;
                else
                    text = s;
                    
                // Two enum names that share one value give the same key, and the second Add
                // throws.
                data.Add(i, text);
            }
            return new SelectList(data, "Key", "Value", selected);
        }

        /// <summary>
        /// ƒRƒŒƒNƒVƒ‡ƒ“‚Š‚ç
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="keyPropertyName"></param>
        /// <param name="valuePropertyName"></param>
        /// <param name="selected"></param>
        /// <returns></returns>
        public static SelectList Create<T>(IEnumerable<T> collection, string keyPropertyName, string valuePropertyName, object selected) {
            Dictionary<Guid, string> data = new Dictionary<Guid, string>();

            PropertyInfo key = typeof(T).GetProperty(keyPropertyName);
            PropertyInfo value = typeof(T).GetProperty(valuePropertyName);

            foreach (T item in collection) {
                // The key property's ToString text must parse as a Guid, or the Guid constructor
                // throws FormatException.
                Guid i = new Guid(key.GetValue(item, null).ToString());
                string s = value.GetValue(item, null).ToString();
                data.Add(i, s);
            }
            return new SelectList(data, "Key", "Value", selected);
        }
    }
}
