// Strongly typed access to Resources.resx, in the form Visual Studio's ResXFileCodeGenerator writes.
namespace Torlenex.Service.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Service.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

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
        ///   Looks up a localized string similar to QuareZo Service Host.
        /// </summary>
        internal static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to QuareZo3.Service.
        /// </summary>
        internal static string WindowsServiceName {
            get {
                return ResourceManager.GetString("WindowsServiceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Führt die QuareZo-Plugins, Trigger und geplanten Aufgaben als Hintergrunddienst aus..
        /// </summary>
        internal static string WindowsServiceDescription {
            get {
                return ResourceManager.GetString("WindowsServiceDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Version {1} gestartet (interaktiver Modus)..
        /// </summary>
        internal static string Program_Main_Started {
            get {
                return ResourceManager.GetString("Program_Main_Started", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to QuareZo kann im Interactive Modus nur mit Admin Rechten gestartet werden..
        /// </summary>
        internal static string Program_Main_QuareZo_kann_im_Interactive_Modus_nur_mit_Admin_Rechten_gestartet_werden_ {
            get {
                return ResourceManager.GetString("Program_Main_QuareZo_kann_im_Interactive_Modus_nur_mit_Admin_Rechten_gestartet_werden_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Verbindungsdaten der Datenbank eingeben (Eingabetaste übernimmt den Wert in Klammern):.
        /// </summary>
        internal static string DBConnData {
            get {
                return ResourceManager.GetString("DBConnData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbankserver/Instanz.
        /// </summary>
        internal static string DBInstance {
            get {
                return ResourceManager.GetString("DBInstance", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank.
        /// </summary>
        internal static string Catalog {
            get {
                return ResourceManager.GetString("Catalog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer.
        /// </summary>
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Passwort.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  [{0}].
        /// </summary>
        internal static string DefaultValueFormat {
            get {
                return ResourceManager.GetString("DefaultValueFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  [********].
        /// </summary>
        internal static string PasswordValueFormat {
            get {
                return ResourceManager.GetString("PasswordValueFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to : .
        /// </summary>
        internal static string DoublePointFormat {
            get {
                return ResourceManager.GetString("DoublePointFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die Verbindung zur Datenbank konnte nicht hergestellt werden..
        /// </summary>
        internal static string ConnectionError {
            get {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Das Passwort des Benutzers ist abgelaufen..
        /// </summary>
        internal static string YourPasswordIsExpired {
            get {
                return ResourceManager.GetString("YourPasswordIsExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Das Passwort des Benutzers muss geändert werden..
        /// </summary>
        internal static string PleaseChangeYourPassword {
            get {
                return ResourceManager.GetString("PleaseChangeYourPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Hauptthread des Dienstes wird gestartet..
        /// </summary>
        internal static string MainThreadStarted {
            get {
                return ResourceManager.GetString("MainThreadStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to QuareZo Service Host Version {0} startet auf {1}..
        /// </summary>
        internal static string ServiceStartString {
            get {
                return ResourceManager.GetString("ServiceStartString", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Dienst wird auf Anforderung beendet. Auslöser: {0}, Meldung: {1}.
        /// </summary>
        internal static string ServiceRequestToStop {
            get {
                return ResourceManager.GetString("ServiceRequestToStop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Dienst wird beendet..
        /// </summary>
        internal static string ServiceStoped {
            get {
                return ResourceManager.GetString("ServiceStoped", resourceCulture);
            }
        }
    }
}
