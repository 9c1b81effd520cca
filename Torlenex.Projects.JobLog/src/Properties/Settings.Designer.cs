namespace Torlenex.Projects.JobLog.Properties
{
    /// <summary>
    /// The job log's user settings (plainest working form, written from their callers: the plug-ins, the storages,
    /// the clean-up job and the settings page). JobUpdateTimeout is in seconds, the HoursTo* values in hours;
    /// StoragePathLevel3 may hold the $(ProgramDatapath) placeholder.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.2.0.0")]
    [global::System.Configuration.SettingsProvider(typeof(global::Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Enabled
        {
            get
            {
                return ((bool)(this["Enabled"]));
            }
            set
            {
                this["Enabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("48")]
        public int HoursToStorageLevel2
        {
            get
            {
                return ((int)(this["HoursToStorageLevel2"]));
            }
            set
            {
                this["HoursToStorageLevel2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("720")]
        public int HoursToStorageLevel3
        {
            get
            {
                return ((int)(this["HoursToStorageLevel3"]));
            }
            set
            {
                this["HoursToStorageLevel3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public int JobUpdateTimeout
        {
            get
            {
                return ((int)(this["JobUpdateTimeout"]));
            }
            set
            {
                this["JobUpdateTimeout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("$(ProgramDatapath)\\JobLog")]
        public string StoragePathLevel3
        {
            get
            {
                return ((string)(this["StoragePathLevel3"]));
            }
            set
            {
                this["StoragePathLevel3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransferLevel1ToLevel2
        {
            get
            {
                return ((bool)(this["TransferLevel1ToLevel2"]));
            }
            set
            {
                this["TransferLevel1ToLevel2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransferLevel2ToLevel3
        {
            get
            {
                return ((bool)(this["TransferLevel2ToLevel3"]));
            }
            set
            {
                this["TransferLevel2ToLevel3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DatabaseName
        {
            get
            {
                return ((string)(this["DatabaseName"]));
            }
            set
            {
                this["DatabaseName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseCustomDatabase
        {
            get
            {
                return ((bool)(this["UseCustomDatabase"]));
            }
            set
            {
                this["UseCustomDatabase"] = value;
            }
        }
    }
}
