namespace Torlenex.Projects.TriggerSystem.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.TriggerSystem.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to UPDATE t SET t.[TRIGGER_STATE] = CASE t.[TRIGGER_STATE] WHEN.
        /// </summary>
        internal static string SqlResetTriggerState {
            get {
                return ResourceManager.GetString("SqlResetTriggerState", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte ein Intervall größer als 0 angeben..
        /// </summary>
        internal static string Trigger_NoIntervalError {
            get {
                return ResourceManager.GetString("Trigger_NoIntervalError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte einen Cron-Ausdruck angeben..
        /// </summary>
        internal static string Trigger_NoCronExpressionError {
            get {
                return ResourceManager.GetString("Trigger_NoCronExpressionError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Cron-Ausdruck ist ungültig..
        /// </summary>
        internal static string Trigger_CronExpressionValidationError {
            get {
                return ResourceManager.GetString("Trigger_CronExpressionValidationError", resourceCulture);
            }
        }
    }
}
