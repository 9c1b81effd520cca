/*
 * Host adapter for a plugin job: the HostAdapter attribute lets the System.AddIn pipeline find it,
 * and it turns calls on the host's PluginJobHostView into calls on the job contract.
 * StartProcessing wraps the host's context view in SchedulerContextViewToContractHostAdapater, so
 * the job receives a contract whose calls reach back to the host's view. The other methods forward
 * unchanged.
 */
using System.AddIn.Pipeline;
using QuareZo.Plugin.Contract;
using QuareZo.Plugin.HostView;

namespace QuareZo.Plugin.HostSideAdapter
{
    [HostAdapter()]
    public class SchedulerJobContractToViewHostAdapater : PluginJobHostView
    {
        private readonly IPluginJobContract _contract;
        private readonly ContractHandle _handle;

        public SchedulerJobContractToViewHostAdapater(IPluginJobContract contract)
        {
            _contract = contract;
            _handle = new ContractHandle(contract);
        }

        public override void StartProcessing(PluginJobContextData schedulerContext)
        {
            _contract.StartProcessing(ViewToContractAdapater(schedulerContext));
        }

        private static IPluginJobContextContract ViewToContractAdapater(PluginJobContextData view)
        {
            return new SchedulerContextViewToContractHostAdapater(view);
        }

        public override bool IsProcessing()
        {
            return _contract.IsProcessing();
        }

        public override void CancelProcessing()
        {
            _contract.CancelProcessing();
        }

        public override void Reload()
        {
            _contract.Reload();
        }

        internal IPluginJobContract GetSourceContract()
        {
            return _contract;
        }
    }
}
