/*
 * Presents an ISchedulerJobContract as a SchedulerJobHostView, forwarding enabled and running
 * state, reload and execute calls. Execute must pass the scheduler context as a contract, so the
 * view is converted first. When the view already wraps a contract, that contract is unwrapped and
 * reused.
 */
using System.AddIn.Pipeline;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;

using Quartz;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    [HostAdapter]
    public class SchedulerJobContractToViewHostAdapater : SchedulerJobHostView
    {
        private readonly ISchedulerJobContract _contract;
        /// <summary>
        /// Held so the contract's lifetime stays tied to this adapter; the calls themselves go
        /// through _contract.
        /// </summary>
        private readonly ContractHandle _handle;

        public SchedulerJobContractToViewHostAdapater(ISchedulerJobContract contract)
        {
            _contract = contract;
            _handle = new ContractHandle(contract);
        }

        public override bool Enabled
        {
            get { return _contract.Enabled; }
        }

        public override bool IsRunning
        {
            get { return _contract.IsRunning; }
            set { _contract.IsRunning = value; }
        }

        public override void Execute(SchedulerContextData schedulerContext)
        {
            _contract.Execute(ViewToContractAdapater(schedulerContext));
        }

        private static ISchedulerContextContract ViewToContractAdapater(SchedulerContextData view)
        {
            // Only an in-AppDomain object of exactly this adapter type is unwrapped to its source
            // contract. A subclass or an object living in another AppDomain gets a new
            // view-to-contract adapter wrapped around it.
            if (!RemotingServices.IsObjectOutOfAppDomain(view) &&
                view.GetType() == typeof (SchedulerContextContractToViewHostAdapater))
            {
                return ((SchedulerContextContractToViewHostAdapater) view).GetSourceContract();
            }
            return new SchedulerContextViewToContractHostAdapater(view);
        }

        public override void Reload()
        {
            _contract.Reload();
        }

        /// <summary>
        /// Exposes the wrapped contract to other code in this assembly.
        /// </summary>
        internal ISchedulerJobContract GetSourceContract()
        {
            return _contract;
        }
    }
}
