#pragma warning disable 1591

namespace Torlenex.Projects.WawiStarter {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
    [global::System.Configuration.SettingsProviderAttribute(typeof(global::Torlenex.Core.SettingsProvider.DatabaseUserTenantSettingsProvider))]
    internal sealed partial class UserSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static UserSettings defaultInstance = ((UserSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new UserSettings())));
        
        public static UserSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastPacktableWarehouse {
            get {
                return ((string)(this["LastPacktableWarehouse"]));
            }
            set {
                this["LastPacktableWarehouse"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastWmsWarehouse {
            get {
                return ((string)(this["LastWmsWarehouse"]));
            }
            set {
                this["LastWmsWarehouse"] = value;
            }
        }
    }
}

#pragma warning restore 1591
