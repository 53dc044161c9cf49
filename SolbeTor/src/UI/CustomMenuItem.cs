/*
 * Represents one entry of the application menu as a caption, an enum value and an icon. ToString
 * returns the caption so list controls display it. GetIcon and GetText map each MenuItems value to
 * its resource image and Globalizer caption, and return null for values outside the enum.
 */
using System.Drawing;

using SolbeTor.Properties;

namespace SolbeTor.UI
{
    class CustomMenuItem
    {
        /// <summary>
        /// The array is filled per instance in the same order as the MenuItems values 0 to 6, so
        /// the text at index (int)value matches what GetText returns for that value.
        /// </summary>
        private string[] menuItems = new string[] { Globalizer._PRODUCTION, Globalizer._CONSIGNMENTS, Globalizer._STAMPS, Globalizer._BARCODES, Globalizer._AGREGATION, Globalizer._VERIFICATION, Globalizer._SETTINGS }; // "Production", "Consignments", "Stamps", "Barcodes", "Agregation", "Verification", "Settings"

        /// <summary>
        /// The numeric values are fixed at 0 through 6 and line up with the positions in menuItems.
        /// </summary>
        internal enum MenuItems
        {
            Products = 0,
            Consignments = 1,
            Stamps = 2,
            Barcodes = 3,
            Aggregation = 4,
            Verification = 5,
            Settings = 6
        }

        internal string DisplayName { get; set; }
        internal MenuItems Value { get; set; }
        internal Image Icon { get; set; }

        /// <summary>
        /// Returns null when DisplayName has not been set.
        /// </summary>
        public override string ToString() => DisplayName;

        /// <summary>
        /// A number cast to MenuItems that matches no member, e.g. (MenuItems)7, falls to the
        /// default case and returns null.
        /// </summary>
        internal static Image GetIcon(MenuItems item)
        {
            switch (item)
            {
                case MenuItems.Barcodes:
                    return Resources.barcode_48;
                case MenuItems.Products:
                    return Resources.bottles_48;
                case MenuItems.Consignments:
                    return Resources.truck_48;
                case MenuItems.Stamps:
                    return Resources.scanner_48;
                case MenuItems.Aggregation:
                    return Resources.pallet_48;
                case MenuItems.Verification:
                    return Resources.checks_48;
                case MenuItems.Settings:
                    return Resources.settings_48;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the same Globalizer captions as menuItems, and null for an undefined value.
        /// </summary>
        internal static string GetText(MenuItems item)
        {
            switch (item)
            {
                case MenuItems.Products:
                    return Globalizer._PRODUCTION;
                case MenuItems.Consignments:
                    return Globalizer._CONSIGNMENTS;
                case MenuItems.Stamps:
                    return Globalizer._STAMPS;
                case MenuItems.Barcodes:
                    return Globalizer._BARCODES;
                case MenuItems.Aggregation:
                    return Globalizer._AGREGATION;
                case MenuItems.Verification:
                    return Globalizer._VERIFICATION;
                case MenuItems.Settings:
                    return Globalizer._SETTINGS;
                default:
                    return null;
            }
        }
    }
}
