namespace Torlenex.QuareZo3.ConnectorHost.Properties {

    /// <summary>
    /// Application settings of the connector host. PathToWawi is the stored ERP folder; empty means
    /// the installation is looked up (see JtlWawiExternService.GetPath).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PathToWawi {
            get {
                return ((string)(this["PathToWawi"]));
            }
        }
    }
}
