using System.AddIn.Pipeline;
using QuareZo.Plugin.AddInView;
using QuareZo.Plugin.Contract;

namespace QuareZo.Plugin.AddInSideAdapter
{
    /// <summary>
    /// This is a class that can be loaded in the AddInSideAdapter library to load the scheduled job AddIn into the scheduler.
    /// </summary>
    [AddInAdapter]
    public class SchedulerJobViewToContractAddInAdapter : ContractBase, IPluginJobContract
    {
        private readonly PluginJobAddInView _view;

        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulerJobViewToContractAddInAdapter"/> class.
        /// </summary>
        /// <param name="view">
        /// The view.
        /// </param>
        public SchedulerJobViewToContractAddInAdapter(PluginJobAddInView view)
        {
            this._view = view;
        }

        /// <summary>
        /// The cancel processing.
        /// </summary>
        public void CancelProcessing()
        {
            this._view.CancelProcessing();
        }

        /// <summary>
        /// The is processing.
        /// </summary>
        /// <returns>
        /// The is processing.
        /// </returns>
        public bool IsProcessing()
        {
            return this._view.IsProcessing();
        }

        /// <summary>
        /// The reload the job.
        /// </summary>
        public void Reload()
        {
            this._view.Reload();
        }

        /// <summary>
        /// The start processing.
        /// </summary>
        /// <param name="schedulerContextContract">
        /// The scheduler context contract.
        /// </param>
        public void StartProcessing(IPluginJobContextContract schedulerContextContract)
        {
            // Each start wraps the host's context in a new view adapter, so the add-in never sees
            // the contract type directly.
            this._view.StartProcessing(ContractToViewAdapater(schedulerContextContract));
        }

        private static PluginJobContextData ContractToViewAdapater(IPluginJobContextContract contract)
        {
            return new SchedulerContextContractToViewAddInAdapter(contract);
        }

        /// <summary>
        /// Returns the wrapped add-in view so code on this side can get back to the add-in behind
        /// the contract.
        /// </summary>
        internal PluginJobAddInView GetSourceView()
        {
            return this._view;
        }
    }
}
