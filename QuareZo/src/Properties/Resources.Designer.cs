namespace Torlenex.QuareZo.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.QuareZo.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to QuareZo Desktop.
        /// </summary>
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Es ist ein unerwarteter Fehler aufgetreten. Die Anwendung wird beendet..
        /// </summary>
        public static string AppStarter_OnUnhandledException_ErrorMessage {
            get {
                return ResourceManager.GetString("AppStarter_OnUnhandledException_ErrorMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unbehandelte Ausnahme: {0}.
        /// </summary>
        public static string AppStarter_OnUnhandledException_LogText {
            get {
                return ResourceManager.GetString("AppStarter_OnUnhandledException_LogText", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Beim Prüfen der Datenbank sind mehrere Fehler aufgetreten. Sollen die Fehler einzeln angezeigt werden?.
        /// </summary>
        public static string QuareZoBootstrapper_InitializeErrors {
            get {
                return ResourceManager.GetString("QuareZoBootstrapper_InitializeErrors", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Für die Datenbank Version {0} ist kein passender Datenbank Treiber vorhanden..
        /// </summary>
        public static string QuareZoBootstrapper_MissingDatabaseProvider {
            get {
                return ResourceManager.GetString("QuareZoBootstrapper_MissingDatabaseProvider", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0} benötigt das .NET Framework 4.7.2 oder höher..
        /// </summary>
        public static string QuareZoBootstrapper_MissingNetFrameworkVersion {
            get {
                return ResourceManager.GetString("QuareZoBootstrapper_MissingNetFrameworkVersion", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unbekannter Fehler beim Start: {0}.
        /// </summary>
        public static string QuareZoBootstrapper_UnkownStartError {
            get {
                return ResourceManager.GetString("QuareZoBootstrapper_UnkownStartError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Der Mandant &#x27;{0}&#x27; hat die Version {1}, die Datenbank eazybusiness die Version {2}..
        /// </summary>
        public static string QuareZoBootstrapper_VersionConflict {
            get {
                return ResourceManager.GetString("QuareZoBootstrapper_VersionConflict", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Mandant wechseln.
        /// </summary>
        public static string DesktopMainWindowViewModel_MenuNodeChangeTenant {
            get {
                return ResourceManager.GetString("DesktopMainWindowViewModel_MenuNodeChangeTenant", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Benutzer wechseln.
        /// </summary>
        public static string DesktopMainWindowViewModel_MenuNodeChangeUser {
            get {
                return ResourceManager.GetString("DesktopMainWindowViewModel_MenuNodeChangeUser", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Beenden.
        /// </summary>
        public static string DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Beenden {
            get {
                return ResourceManager.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Beenden", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Initialisieren des Systems.
        /// </summary>
        public static string DesktopMainWindowsViewModel_InitSystem_Fehler_beim_Init_System {
            get {
                return ResourceManager.GetString("DesktopMainWindowsViewModel_InitSystem_Fehler_beim_Init_System", resourceCulture);
            }
        }
    }
}
