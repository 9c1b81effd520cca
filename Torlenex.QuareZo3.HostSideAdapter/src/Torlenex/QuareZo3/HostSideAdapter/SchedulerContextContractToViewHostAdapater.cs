/*
 * Adapts scheduler context data in both directions across the contract boundary.
 * SchedulerContextContractToViewHostAdapater exposes an incoming ISchedulerContextContract as
 * SchedulerContextData. SchedulerContextViewToContractHostAdapater exposes host
 * SchedulerContextData as an ISchedulerContextContract. In both, the trigger and job key names and
 * groups pass straight through as read-write properties. Each class keeps its wrapped object
 * reachable through an internal accessor, so callers can unwrap it instead of stacking a second
 * adapter around it.
 */
using System.AddIn.Pipeline;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    public class SchedulerContextContractToViewHostAdapater : SchedulerContextData
    {
        private readonly ISchedulerContextContract _contract;
        /// <summary>
        /// The handle ties the contract's lifetime to this adapter, while the members call
        /// _contract directly rather than reading it through the handle.
        /// </summary>
        private readonly ContractHandle _handle;

        public SchedulerContextContractToViewHostAdapater(ISchedulerContextContract contract)
        {
            _contract = contract;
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

        /// <summary>
        /// Lets the scheduler job adapter hand back the original contract when this view travels
        /// back toward the contract side.
        /// </summary>
        internal ISchedulerContextContract GetSourceContract()
        {
            return _contract;
        }
    }

    /// <summary>
    /// Deriving from ContractBase supplies the IContract implementation the add-in pipeline needs
    /// to pass this object as a contract.
    /// </summary>
    public class SchedulerContextViewToContractHostAdapater : ContractBase, ISchedulerContextContract
    {
        private readonly SchedulerContextData _view;

        public SchedulerContextViewToContractHostAdapater(SchedulerContextData view)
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

        /// <summary>
        /// Values cross the boundary as BinaryFormatter bytes. A null value from the view becomes
        /// an empty array rather than a serialized null.
        /// </summary>
        public byte[] GetValue(string key)
        {
            var value = _view.GetValue(key);
            if (value == null)
                return new byte[0];
            var bf = new BinaryFormatter();
            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, value);
                return ms.GetBuffer();
            }
        }

        /// <summary>
        /// Counterpart of GetSourceContract; it returns the host view this adapter wraps.
        /// </summary>
        internal SchedulerContextData GetSourceView()
        {
            return _view;
        }
    }
}
