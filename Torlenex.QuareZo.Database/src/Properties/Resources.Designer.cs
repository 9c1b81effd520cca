namespace Torlenex.QuareZo.Database.Properties {
    /// <summary>
    ///   Strongly typed access to the texts in Resources.resx; the same texts are handed to the
    ///   language service as this assembly's language source.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.QuareZo.Database.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all resource lookups using
        ///   this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Datenbank Einstellungen.
        /// </summary>
        public static string DatabaseConfigurator_Settings {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_Settings", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Standardwert: {0}.
        /// </summary>
        public static string DatabaseConfigurator_DefaultText {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_DefaultText", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Datenbank konfigurieren.
        /// </summary>
        public static string DatabaseConfigurator_MenuNode_Title {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_MenuNode_Title", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Die Datenbank Einstellungen wurden geändert, aber nicht getestet..
        /// </summary>
        public static string DatabaseConfigurator_DbSettingsChangedNotTestet {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_DbSettingsChangedNotTestet", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Es konnte keine Verbindung zur Datenbank aufgebaut werden..
        /// </summary>
        public static string DatabaseConfigurator_ErrorConnection {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_ErrorConnection", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Das Passwort des Datenbank Benutzers ist abgelaufen..
        /// </summary>
        public static string DatabaseConfigurator_PasswortOld {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_PasswortOld", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Das Passwort des Datenbank Benutzers muss geändert werden..
        /// </summary>
        public static string DatabaseConfigurator_PasswortMustChange {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_PasswortMustChange", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to QuareZo Datenbank.
        /// </summary>
        public static string DatabaseConfigurator_ProgrammTitle {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_ProgrammTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Die Verbindung zur Datenbank ist in Ordnung..
        /// </summary>
        public static string DatabaseConfigurator_DataOkay {
            get {
                return ResourceManager.GetString("DatabaseConfigurator_DataOkay", resourceCulture);
            }
        }
    }
}
