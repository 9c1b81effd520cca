namespace Torlenex.Projects.TriggerSystem.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
    [global::System.Configuration.SettingsProviderAttribute(typeof(Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
            if (AddInSchedulerExpressions == null)
            {
                AddInSchedulerExpressions = new System.Collections.Generic.List<string>();
                this.Save();
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Generic.List<string> AddInSchedulerExpressions {
            get {
                return ((global::System.Collections.Generic.List<string>)(this["AddInSchedulerExpressions"]));
            }
            private set {
                this["AddInSchedulerExpressions"] = value;
            }
        }
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5156")]
        public int QuartzSchedulerPort {
            get {
                return ((int)(this["QuartzSchedulerPort"]));
            }
            set {
                this["QuartzSchedulerPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Threading.ThreadPriority QuartzThreadPriority {
            get {
                return ((global::System.Threading.ThreadPriority)(this["QuartzThreadPriority"]));
            }
            set {
                this["QuartzThreadPriority"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int QuartThreadPoolSize {
            get {
                return ((int)(this["QuartThreadPoolSize"]));
            }
            set {
                this["QuartThreadPoolSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Quartz23IsInstalled {
            get {
                return ((bool)(this["Quartz23IsInstalled"]));
            }
            set {
                this["Quartz23IsInstalled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddInSchedulerActive {
            get {
                return ((bool)(this["AddInSchedulerActive"]));
            }
            set {
                this["AddInSchedulerActive"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AddInScheduler")]
        public string AddInSchedulerName {
            get {
                return ((string)(this["AddInSchedulerName"]));
            }
            set {
                this["AddInSchedulerName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Internal")]
        public string AddInSchedulerGroup {
            get {
                return ((string)(this["AddInSchedulerGroup"]));
            }
            set {
                this["AddInSchedulerGroup"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlyOneAddInAllowed {
            get {
                return ((bool)(this["OnlyOneAddInAllowed"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int MaxDestroyTaskWaitTime {
            get {
                return ((int)(this["MaxDestroyTaskWaitTime"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int DestroyTaskWaitTime {
            get {
                return ((int)(this["DestroyTaskWaitTime"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OnlyOneSchedulerAddInAllowed {
            get {
                return ((bool)(this["OnlyOneSchedulerAddInAllowed"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Quartz26IsInstalled {
            get {
                return ((bool)(this["Quartz26IsInstalled"]));
            }
            set {
                this["Quartz26IsInstalled"] = value;
            }
        }
    }
}
