/*
 * Exposes a scheduler job add-in view through the pipeline contract. When the host calls Execute
 * with a scheduler context contract, the contract is turned back into a SchedulerContextData
 * before the view runs. If the contract is this assembly's own view-to-contract adapter in the
 * same AppDomain, its wrapped data is unwrapped; otherwise it is wrapped in a contract-to-view
 * adapter.
 */
using System.AddIn.Pipeline;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using Quartz;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    /// <summary>
    ///     Adapter class for scheduler job, converting job-view (SchedulerJobAddInView) to job-contract (ISchedulerJobContract)
    /// </summary>
    [AddInAdapter]
    public class SchedulerJobViewToContractAddInAdapter : ContractBase, ISchedulerJobContract
    {
        private readonly SchedulerJobAddInView _view;

        public SchedulerJobViewToContractAddInAdapter(SchedulerJobAddInView view)
        {
            _view = view;
        }

        public bool Enabled
        {
            get { return _view.Enabled; }
        }

        public bool IsRunning
        {
            get { return _view.IsRunning; }
            set { _view.IsRunning = value; }
        }

        public void Execute(ISchedulerContextContract schedulerContextContract)
        {
            _view.Execute(ContractToViewAdapater(schedulerContextContract));
        }

        public void Reload()
        {
            _view.Reload();
        }

        private static SchedulerContextData ContractToViewAdapater(ISchedulerContextContract contract)
        {
            // The exact-type test runs only for local objects. A remote proxy always gets wrapped,
            // while a local context created by this assembly is handed back as its original object
            // rather than wrapped twice.
            if (!RemotingServices.IsObjectOutOfAppDomain(contract))
            {
                if (contract.GetType() == typeof(SchedulerContextViewToContractAddInAdapter))
                    return ((SchedulerContextViewToContractAddInAdapter)contract).GetSourceView();
            }

            return new SchedulerContextContractToViewAddInAdapter(contract);
        }

        internal SchedulerJobAddInView GetSourceView()
        {
            return _view;
        }
    }
}
