/*
 * Defines the contract between a host and a plugin job. The host drives a PluginJobHostView
 * through start, status, cancel and reload calls. StartProcessing receives a PluginJobContextData
 * that carries the trigger and job identity. The job uses that context to read values, report
 * progress and send heartbeats back to the host.
 */
namespace QuareZo.Plugin.HostView

{
    public abstract class PluginJobHostView
    {
        public abstract void StartProcessing(PluginJobContextData schedulerContextContract);

        public abstract bool IsProcessing();

        public abstract void CancelProcessing();

        public abstract void Reload();
    }

    public abstract class PluginJobContextData
    {
        /// <summary>
        /// 触发器名
        /// </summary>
        public virtual string TriggerKeyName
        {
            set;
            get;
        }

        /// <summary>
        /// 触发器组名
        /// </summary>
        public virtual string TriggerKeyGroup
        {
            set;
            get;
        }

        /// <summary>
        /// 作业名
        /// </summary>
        public virtual string JobKeyName
        {
            set;
            get;
        }

        /// <summary>
        /// 作业组名
        /// </summary>
        public virtual string JobKeyGroup
        {
            set;
            get;
        }

        public virtual bool LaunchDebugger
        {
            set;
            get;
        }

        public virtual string JobType
        {
            set;
            get;
        }

        public virtual string Tenant
        {
            set;
            get;
        }

        /// <summary>
        /// Looks up a value by key, with a type name passed alongside; how both are used is left to
        /// the implementing class.
        /// </summary>
        public abstract object GetValue(string key, string typeName);

        public abstract void ReportProgress(decimal progress, string message);

        public abstract void SendHeartBeat();
    }
}
