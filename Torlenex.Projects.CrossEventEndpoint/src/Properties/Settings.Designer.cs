namespace Torlenex.Projects.CrossEventEndpoint.Properties
{
    /// <summary>
    /// Settings of the workflow endpoint: the path under the QuareZo service address where the
    /// web service listens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WorkflowEndpoint")]
        public string RootAddress
        {
            get { return ((string)(this["RootAddress"])); }
        }
    }
}
