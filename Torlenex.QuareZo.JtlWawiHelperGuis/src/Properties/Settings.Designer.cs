namespace Torlenex.QuareZo.JtlWawiHelperGuis.Properties {
    using System.Configuration;
    using Torlenex.Core.SettingsProvider;

    [global::System.Configuration.SettingsProviderAttribute(typeof(QuareZoDatabaseSettingsProvider))]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings() {
        }

        private void SettingChangingEventHandler(
            object sender, System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(
            object sender, System.ComponentModel.CancelEventArgs e) {
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowCustomerGroupAndCategoryInSearch {
            get {
                return ((bool)(this["ShowCustomerGroupAndCategoryInSearch"]));
            }
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
