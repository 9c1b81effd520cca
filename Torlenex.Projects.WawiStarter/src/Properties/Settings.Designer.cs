namespace Torlenex.Projects.WawiStarter.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenWawiInQuareZo {
            get { return ((bool)(this["OpenWawiInQuareZo"])); }
            set { this["OpenWawiInQuareZo"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenWmsInQuareZo {
            get { return ((bool)(this["OpenWmsInQuareZo"])); }
            set { this["OpenWmsInQuareZo"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenPacktableInQuareZo {
            get { return ((bool)(this["OpenPacktableInQuareZo"])); }
            set { this["OpenPacktableInQuareZo"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CachedInstallations {
            get { return ((string)(this["CachedInstallations"])); }
            set { this["CachedInstallations"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime LastCacheDate {
            get { return ((global::System.DateTime)(this["LastCacheDate"])); }
            set { this["LastCacheDate"] = value; }
        }
    }
}
