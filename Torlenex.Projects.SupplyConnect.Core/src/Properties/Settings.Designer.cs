namespace Torlenex.Projects.SupplyConnect.Properties {
    
    
    [global::System.Configuration.SettingsProviderAttribute(typeof(global::Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ByInterval")]
        public global::Torlenex.Projects.SupplyConnect.Models.ExecutionMode MainExecutionMode {
            get {
                return ((global::Torlenex.Projects.SupplyConnect.Models.ExecutionMode)(this["MainExecutionMode"]));
            }
            set {
                this["MainExecutionMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Torlenex.Core.SettingsProvider.DatabaseUserTenantSettingsProvider))]
        public global::System.Guid LastPlugin {
            get {
                return ((global::System.Guid)(this["LastPlugin"]));
            }
            set {
                this["LastPlugin"] = value;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(null)]
        public global::System.Nullable<int> MaxFetchParallelism {
            get {
                return ((global::System.Nullable<int>)(this["MaxFetchParallelism"]));
            }
            set {
                this["MaxFetchParallelism"] = value;
            }
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enabled {
            get {
                return ((bool)(this["Enabled"]));
            }
            set {
                this["Enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateStock {
            get {
                return ((bool)(this["UpdateStock"]));
            }
            set {
                this["UpdateStock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateCatalogData {
            get {
                return ((bool)(this["UpdateCatalogData"]));
            }
            set {
                this["UpdateCatalogData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdatePrices {
            get {
                return ((bool)(this["UpdatePrices"]));
            }
            set {
                this["UpdatePrices"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateImages {
            get {
                return ((bool)(this["UpdateImages"]));
            }
            set {
                this["UpdateImages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CatalogDataExchangeEnabled {
            get {
                return ((bool)(this["CatalogDataExchangeEnabled"]));
            }
            set {
                this["CatalogDataExchangeEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int DefaultPageSize {
            get {
                return ((int)(this["DefaultPageSize"]));
            }
            set {
                this["DefaultPageSize"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DisplayPercentRound {
            get {
                return ((int)(this["DisplayPercentRound"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20000")]
        public int PluginMaxRegisterTime {
            get {
                return ((int)(this["PluginMaxRegisterTime"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExecuteVendorsParallel {
            get {
                return ((bool)(this["ExecuteVendorsParallel"]));
            }
            set {
                this["ExecuteVendorsParallel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int MaxVendorsParallelExecution {
            get {
                return ((int)(this["MaxVendorsParallelExecution"]));
            }
            set {
                this["MaxVendorsParallelExecution"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExecuteWorkflows {
            get {
                return ((bool)(this["ExecuteWorkflows"]));
            }
            set {
                this["ExecuteWorkflows"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MainScheduler {
            get {
                return ((string)(this["MainScheduler"]));
            }
            set {
                this["MainScheduler"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QuickScheduler {
            get {
                return ((string)(this["QuickScheduler"]));
            }
            set {
                this["QuickScheduler"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MainByScheduler {
            get {
                return ((bool)(this["MainByScheduler"]));
            }
            set {
                this["MainByScheduler"] = value;
            }
        }
    }
}
