/*
 * Holds per-user connector settings: an enabled flag, a scheduler string and a list of workflow
 * registrations, read and written through the indexer of ApplicationSettingsBase with
 * QuareZoDatabaseSettingsProvider as the settings provider. Default exposes one synchronized
 * instance, and its constructor ensures the register list exists, saving once when it had to
 * create it. Each WorkflowRegister pairs a string key with a workflow id, and equality and hashing
 * use the key alone.
 */
namespace Torlenex.Projects.JtlWorkflow.Connector.Properties
{
    using System.Collections.Generic;

    using Torlenex.Core.SettingsProvider;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.1.0.0")]
    [global::System.Configuration.SettingsProviderAttribute(typeof(QuareZoDatabaseSettingsProvider))]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that access to it is synchronized across threads;
        /// Default always returns this one wrapper.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Reads false until a value has been stored, because the declared default is the string
        /// False.
        /// </summary>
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
        
        /// <summary>
        /// Falls back to an empty string, not null, when nothing has been stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Scheduler {
            get {
                return ((string)(this["Scheduler"]));
            }
            set {
                this["Scheduler"] = value;
            }
        }

        /// <summary>
        /// The register setting defaults to null, so this replaces a missing list with an empty one
        /// and saves at once. Readers of WorkflowRegister then get a list rather than null; Save
        /// writes every setting, not just this one.
        /// </summary>
        public Settings()
        {
            if (this.WorkflowRegister == null)
            {
                this.WorkflowRegister = new List<WorkflowRegister>();
                this.Save();
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(null)]
        public List<WorkflowRegister> WorkflowRegister
        {
            get
            {
                return ((List<WorkflowRegister>)(this["WorkflowRegister"]));
            }
            set
            {
                this["WorkflowRegister"] = value;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }

    [global::System.Serializable]
    public struct WorkflowRegister : System.IEquatable<WorkflowRegister>
    {
        public string Key { get; set; }

        public int WorkflowId { get; set; }

        public WorkflowRegister(string key, int id)
        {
            this.Key = key;
            this.WorkflowId = id;
        }

        /// <summary>
        /// Compares only Key, ordinally, and ignores WorkflowId. For example, ("a", 1) equals ("a",
        /// 2), and two null keys are equal, so List lookups such as Contains or Remove match
        /// entries by key.
        /// </summary>
        public bool Equals(WorkflowRegister other)
        {
            return string.Equals(this.Key, other.Key);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // A boxed WorkflowRegister is unboxed and compared by key; null or any other type is
            // unequal.
            return obj is WorkflowRegister && Equals((WorkflowRegister) obj);
        }

        public override int GetHashCode()
        {
            // Hashes by Key only, in line with Equals; a null key hashes to 0.
            return (this.Key != null ? this.Key.GetHashCode() : 0);
        }

        /// <summary>
        /// Both operators delegate to Equals, so they also ignore WorkflowId.
        /// </summary>
        public static bool operator ==(WorkflowRegister left, WorkflowRegister right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(WorkflowRegister left, WorkflowRegister right)
        {
            return !left.Equals(right);
        }
    }
}
