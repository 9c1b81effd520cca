namespace Torlenex.Projects.InterCompanyExchange.Properties {
    
    
    [global::System.Configuration.SettingsProviderAttribute(typeof(global::Torlenex.Core.SettingsProvider.DatabaseTenantSettingsProvider))]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class TenantSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static TenantSettings defaultInstance = ((TenantSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TenantSettings())));
        
        public TenantSettings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static TenantSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Version IceVersion {
            get {
                return ((global::System.Version)(this["IceVersion"]));
            }
            set {
                this["IceVersion"] = value;
            }
        }
    }
}
