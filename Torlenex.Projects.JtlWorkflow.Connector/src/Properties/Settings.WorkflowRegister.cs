namespace Torlenex.Projects.JtlWorkflow.Connector.Properties
{
    using System.Collections.Generic;

    using Torlenex.Core.SettingsProvider;
    
    [global::System.Configuration.SettingsProviderAttribute(typeof(QuareZoDatabaseSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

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

        public bool Equals(WorkflowRegister other)
        {
            return string.Equals(this.Key, other.Key);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is WorkflowRegister && Equals((WorkflowRegister) obj);
        }

        public override int GetHashCode()
        {
            return (this.Key != null ? this.Key.GetHashCode() : 0);
        }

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
