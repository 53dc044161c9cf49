namespace dalvevel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class UpdGlobalizer
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal UpdGlobalizer()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("dalvevel.Properties.UpdGlobalizer", typeof(UpdGlobalizer).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string _SUBST_ERROR_EX
        {
            get
            {
                return ResourceManager.GetString("_SUBST_ERROR_EX", resourceCulture);
            }
        }

        internal static string DOWNLOADING_UPDATE
        {
            get
            {
                return ResourceManager.GetString("DOWNLOADING_UPDATE", resourceCulture);
            }
        }

        internal static string EGAIS_SERVICE_UPDATE
        {
            get
            {
                return ResourceManager.GetString("EGAIS_SERVICE_UPDATE", resourceCulture);
            }
        }

        internal static string ERROR
        {
            get
            {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }

        internal static string ID_Program_Update_impossible_while_running
        {
            get
            {
                return ResourceManager.GetString("ID_Program_Update_impossible_while_running", resourceCulture);
            }
        }

        internal static string ID_Program_Update_will_now_commence
        {
            get
            {
                return ResourceManager.GetString("ID_Program_Update_will_now_commence", resourceCulture);
            }
        }

        internal static string UNPACKING
        {
            get
            {
                return ResourceManager.GetString("UNPACKING", resourceCulture);
            }
        }

        internal static string UPDATE
        {
            get
            {
                return ResourceManager.GetString("UPDATE", resourceCulture);
            }
        }

        internal static string UPDATE_COMPLETE
        {
            get
            {
                return ResourceManager.GetString("UPDATE_COMPLETE", resourceCulture);
            }
        }

        internal static string UPDATE_FAILED
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FAILED", resourceCulture);
            }
        }

        internal static string UPDATE_STARTING
        {
            get
            {
                return ResourceManager.GetString("UPDATE_STARTING", resourceCulture);
            }
        }
    }
}
