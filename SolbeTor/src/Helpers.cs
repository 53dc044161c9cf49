using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using SolbeTor.Properties;

namespace SolbeTor
{
    internal static class Helpers
    {
        /// <summary>
        /// An EAN-13 whose last digit is its check digit (weights 1 and 3 from the left).
        /// </summary>
        internal static bool IsValidGtin(string code)
        {
            if (code == null || !Regex.IsMatch(code, @"^[0-9]{13}$"))
                return false;
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - sum % 10) % 10 == code[12] - '0';
        }

        /// <summary>
        /// The 19-digit alcohol product code.
        /// </summary>
        internal static bool ValidateAlcCode(string code) => code != null && Regex.IsMatch(code, @"^[0-9]{19}$");

        internal static BindingList<T> ToBindingList<T>(this IEnumerable<T> items) => new BindingList<T>(items.ToList());

        /// <summary>
        /// True, with the missing names logged, when any of the attributes is absent or empty.
        /// </summary>
        internal static bool MissingAttributes(XmlElement item, params string[] names)
        {
            var missing = names.Where(name => string.IsNullOrEmpty(item.GetAttribute(name))).ToArray();
            if (missing.Length == 0)
                return false;
            Logger.LogError(item.ParentNode?.Attributes?["command"]?.Value ?? item.Name,
                string.Format(Globalizer._SUBST_one_or_more_mandatory_attributes_CHECKATT_missing, string.Join(", ", missing)));
            return true;
        }

        /// <summary>
        /// The attribute's value, or null when it is absent or empty.
        /// </summary>
        internal static string Attribute(XmlElement item, string name)
        {
            string value = item.GetAttribute(name);
            return value == string.Empty ? null : value;
        }

        internal static long? ParseLong(string value) => long.TryParse(value, out long result) ? result : (long?)null;

        /// <summary>
        /// A dd.MM.yyyy or dd.MM.yyyy HH:mm:ss date, or null.
        /// </summary>
        internal static DateTime? ParseDate(string value) =>
            DateTime.TryParseExact(value, new[] { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
    }
}
