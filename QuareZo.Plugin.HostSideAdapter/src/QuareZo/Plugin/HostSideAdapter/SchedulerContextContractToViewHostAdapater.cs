/*
 * Presents a job context contract that arrives across the add-in boundary as the host's
 * PluginJobContextData view. Every property getter and setter, ReportProgress and SendHeartBeat
 * pass straight through to the contract. The view therefore keeps no copy of its own, and every
 * change lands on the other side at once.
 */
using System.AddIn.Pipeline;
using QuareZo.Plugin.Contract;
using QuareZo.Plugin.HostView;

namespace QuareZo.Plugin.HostSideAdapter
{
    public class SchedulerContextContractToViewHostAdapater : PluginJobContextData
    {
        private readonly IPluginJobContextContract _contract;
        private readonly ContractHandle _handle;

        public SchedulerContextContractToViewHostAdapater(IPluginJobContextContract contract)
        {
            _contract = contract;
            // ContractHandle takes a lifetime token on the contract and revokes it when it is
            // disposed or finalized. This keeps the remote contract alive for as long as this
            // adapter lives, and the field exists only to hold that reference.
            _handle = new ContractHandle(contract);
        }

        public override string TriggerKeyName
        {
            get { return _contract.TriggerKeyName; }
            set { _contract.TriggerKeyName = value; }
        }

        public override string TriggerKeyGroup
        {
            get { return _contract.TriggerKeyGroup; }
            set { _contract.TriggerKeyGroup = value; }
        }

        public override string JobKeyName
        {
            get { return _contract.JobKeyName; }
            set { _contract.JobKeyName = value; }
        }

        public override string JobKeyGroup
        {
            get { return _contract.JobKeyGroup; }
            set { _contract.JobKeyGroup = value; }
        }

        public override bool LaunchDebugger
        {
            get { return _contract.LaunchDebugger; }
            set { _contract.LaunchDebugger = value; }
        }

        public override string JobType
        {
            get { return _contract.JobType; }
            set { _contract.JobType = value; }
        }

        public override string Tenant
        {
            get { return _contract.Tenant; }
            set { _contract.Tenant = value; }
        }

        public override object GetValue(string key, string typeName)
        {
            return null;
        }

        public override void ReportProgress(decimal progress, string message)
        {
            _contract.ReportProgress(progress, message);
        }

        public override void SendHeartBeat()
        {
            _contract.SendHeartBeat();
        }

        /// <summary>
        /// Lets code in this assembly reach the wrapped contract itself rather than this view over
        /// it.
        /// </summary>
        internal IPluginJobContextContract GetSourceContract()
        {
            return _contract;
        }
    }
}
