namespace Torlenex.QuareZo.Logging.Properties
{
    // This class allows you to handle specific events on the settings class:
    //  The SettingChanging event is raised before a setting's value is changed.
    //  The PropertyChanged event is raised after a setting's value is changed.
    //  The SettingsLoaded event is raised after the setting values are loaded.
    //  The SettingsSaving event is raised before the setting values are saved.
    [global::System.Configuration.SettingsProvider(typeof(global::Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.2.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CatelOutputWarnLog
        {
            get
            {
                return ((bool) (this["CatelOutputWarnLog"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CatelOutputInfoLog
        {
            get
            {
                return ((bool) (this["CatelOutputInfoLog"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CatelOutputErrorLog
        {
            get
            {
                return ((bool) (this["CatelOutputErrorLog"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CatelOutputDebugLog
        {
            get
            {
                return ((bool) (this["CatelOutputDebugLog"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RederictCatelLogging
        {
            get
            {
                return ((bool) (this["RederictCatelLogging"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int MaxAgeInDays {
            get {
                return ((int)(this["MaxAgeInDays"]));
            }
            set {
                this["MaxAgeInDays"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<TriggerModel graphid=\"1\" xmlns:ctl=\"http://catel.codeplex.com\"><Interval IsNull=\"true" +
            "\" /><Enabled>true</Enabled><CronExpression IsNull=\"true\" /><UseInterval>false</" +
            "UseInterval><UseCron>false</UseCron><DailyTime xmlns:ctl1=\"http://schemas.dataco" +
            "ntract.org/2004/07/System\">PT0S</DailyTime><UseDailyTime>true</UseDailyTime></Tr" +
            "iggerModel>")]
        public string SchedulerConfig {
            get {
                return ((string)(this["SchedulerConfig"]));
            }
            set {
                this["SchedulerConfig"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CleanUpEnabled {
            get {
                return ((bool)(this["CleanUpEnabled"]));
            }
            set {
                this["CleanUpEnabled"] = value;
            }
        }
    }
}
