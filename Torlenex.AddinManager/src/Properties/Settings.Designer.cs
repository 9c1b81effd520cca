namespace Torlenex.AddinManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Where add-ins are activated when the caller gives no activation descriptor.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AppDomain")]
        public global::Torlenex.AddinManager.AddInActivationType AddInActivationType {
            get {
                return ((global::Torlenex.AddinManager.AddInActivationType)(this["AddInActivationType"]));
            }
        }
        
        /// <summary>
        /// The trust level add-ins get when the caller gives no activation descriptor.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Host")]
        public global::System.AddIn.Hosting.AddInSecurityLevel AddInSecurityLevel {
            get {
                return ((global::System.AddIn.Hosting.AddInSecurityLevel)(this["AddInSecurityLevel"]));
            }
        }
        
        /// <summary>
        /// Milliseconds an add-in controller gets to shut down before its process is closed.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public int WaitControllerShutdownTimeout {
            get {
                return ((int)(this["WaitControllerShutdownTimeout"]));
            }
        }
        
        /// <summary>
        /// Milliseconds an add-in process gets to close before it is killed.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000")]
        public int WaitProcessCloseTimeout {
            get {
                return ((int)(this["WaitProcessCloseTimeout"]));
            }
        }
        
        /// <summary>
        /// The priority of add-in processes.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Diagnostics.ProcessPriorityClass AddInProcessPriority {
            get {
                return ((global::System.Diagnostics.ProcessPriorityClass)(this["AddInProcessPriority"]));
            }
        }
    }
}
