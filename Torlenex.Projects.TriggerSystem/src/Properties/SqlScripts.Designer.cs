namespace Torlenex.Projects.TriggerSystem.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SqlScripts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal SqlScripts() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.TriggerSystem.Properties.SqlScripts", typeof(SqlScripts).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IF OBJECT_ID(N&#x27;[dbo].[vmQrtz_CALENDARS]&#x27;, N&#x27;U&#x27;) IS NULL.
        /// </summary>
        internal static string Quartz_Net_22 {
            get {
                return ResourceManager.GetString("Quartz_Net_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IF COL_LENGTH(N&#x27;[dbo].[vmQrtz_FIRED_TRIGGERS]&#x27;, N&#x27;SCHED_TIME.
        /// </summary>
        internal static string schema_25_to_26_upgrade {
            get {
                return ResourceManager.GetString("schema_25_to_26_upgrade", resourceCulture);
            }
        }
    }
}
