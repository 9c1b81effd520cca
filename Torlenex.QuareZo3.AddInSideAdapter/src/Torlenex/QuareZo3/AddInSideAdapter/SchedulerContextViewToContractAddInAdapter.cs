/*
 * Wraps a SchedulerContextData object so it can cross the pipeline as an
 * ISchedulerContextContract. The four key properties read and write the wrapped object directly,
 * so the contract and the data always agree. GetSourceView hands back that same object to code in
 * this assembly.
 */
using System;
using System.AddIn.Pipeline;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    /// <summary>
    /// Adapter class for SchedulerContext: SchedulerContextData (application view) to ISchedulerContextContract (pipeline view)
    /// </summary>
    public class SchedulerContextViewToContractAddInAdapter : ContractBase, ISchedulerContextContract
    {
        private readonly SchedulerContextData _view;

        public SchedulerContextViewToContractAddInAdapter(SchedulerContextData view)
        {
            _view = view;
        }

        public string TriggerKeyName
        {
            get { return _view.TriggerKeyName; }
            set { _view.TriggerKeyName = value; }
        }

        public string TriggerKeyGroup
        {
            get { return _view.TriggerKeyGroup; }
            set { _view.TriggerKeyGroup = value; }
        }

        public string JobKeyName
        {
            get { return _view.JobKeyName; }
            set { _view.JobKeyName = value; }
        }

        public string JobKeyGroup
        {
            get { return _view.JobKeyGroup; }
            set { _view.JobKeyGroup = value; }
        }

        public byte[] GetValue(string key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The job adapter uses this to unwrap a context that is this adapter in the same
        /// AppDomain, so the job gets the original data object instead of a second adapter around
        /// it.
        /// </summary>
        internal SchedulerContextData GetSourceView()
        {
            return _view;
        }
    }
}
