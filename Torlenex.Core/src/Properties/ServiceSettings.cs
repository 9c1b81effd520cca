// Settings of the QuareZo service that plug-ins read.
namespace Torlenex.Core.Properties
{
    /// <summary>
    /// Where the QuareZo service host listens (address and port, used by the workflow endpoint and
    /// the log receiver), the connector service endpoint and whether the desktop registers its own
    /// dependency resolver.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class ServiceSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static ServiceSettings defaultInstance = ((ServiceSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ServiceSettings())));

        public static ServiceSettings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string QuareZoServiceAddress
        {
            get { return ((string)(this["QuareZoServiceAddress"])); }
            set { this["QuareZoServiceAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public int QuareZoServicePort
        {
            get { return ((int)(this["QuareZoServicePort"])); }
            set { this["QuareZoServicePort"] = value; }
        }

        // Saved by the desktop's settings page, read by the service's jobs (GetPossibleConnectService).
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProvider(typeof(global::Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
        public string QuareZoConnectorServiceEndpoint
        {
            get { return ((string)(this["QuareZoConnectorServiceEndpoint"])); }
            set { this["QuareZoConnectorServiceEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RegisterOwnDependencyResolver
        {
            get { return ((bool)(this["RegisterOwnDependencyResolver"])); }
            set { this["RegisterOwnDependencyResolver"] = value; }
        }
    }
}
