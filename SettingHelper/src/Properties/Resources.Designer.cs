namespace Torlenex.SettingHelper.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlenex.SettingHelper.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prüfe die Verbindung zur Datenbank..
        /// </summary>
        internal static string DatabaseSettingsService_ValidateConnection_Before {
            get {
                return ResourceManager.GetString("DatabaseSettingsService_ValidateConnection_Before", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die Verbindung zur Datenbank wurde erfolgreich geprüft..
        /// </summary>
        internal static string DatabaseSettingsService_ValidateConnection_Ok {
            get {
                return ResourceManager.GetString("DatabaseSettingsService_ValidateConnection_Ok", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SQL-Fehler {0} beim Prüfen der Verbindung zur Datenbank..
        /// </summary>
        internal static string DatabaseSettingsService_ValidateConnection_SqlError {
            get {
                return ResourceManager.GetString("DatabaseSettingsService_ValidateConnection_SqlError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ihr Passwort ist abgelaufen..
        /// </summary>
        internal static string YourPasswordIsExpired {
            get {
                return ResourceManager.GetString("YourPasswordIsExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte ändern Sie Ihr Passwort..
        /// </summary>
        internal static string PleaseChangeYourPassword {
            get {
                return ResourceManager.GetString("PleaseChangeYourPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unbekannter Fehler bei der Verbindung zur Datenbank..
        /// </summary>
        internal static string Program_Main_UnkownErrorDatabaseConnection {
            get {
                return ResourceManager.GetString("Program_Main_UnkownErrorDatabaseConnection", resourceCulture);
            }
        }
    }
}
