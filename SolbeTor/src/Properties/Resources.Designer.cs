namespace SolbeTor.Properties {
    /// <summary>
    ///   The menu icons (48-pixel placeholders).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SolbeTor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap barcode_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("barcode_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap bottles_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bottles_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap checks_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("checks_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap pallet_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pallet_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap scanner_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("scanner_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap settings_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("settings_48", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap truck_48 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("truck_48", resourceCulture)));
            }
        }
    }
}
