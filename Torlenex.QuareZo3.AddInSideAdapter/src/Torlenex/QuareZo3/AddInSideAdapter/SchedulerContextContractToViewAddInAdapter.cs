/*
 * Presents an ISchedulerContextContract coming from the host as the add-in's SchedulerContextData.
 * The four key properties pass reads and writes straight through to the contract. GetValue fetches
 * a value as bytes, rebuilds it with BinaryFormatter and converts it to the requested type. The
 * ContractHandle created in the constructor ties the contract's lifetime to this adapter.
 */
using System;
using System.AddIn.Pipeline;
using System.Globalization;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    public class SchedulerContextContractToViewAddInAdapter : SchedulerContextData
    {
        private readonly ISchedulerContextContract _contract;
        /// <summary>
        /// The handle is kept only so that its lifetime token on the contract lives as long as this
        /// adapter.
        /// </summary>
        private readonly ContractHandle _handle;

        public SchedulerContextContractToViewAddInAdapter(ISchedulerContextContract contract)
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

        public override TType GetValue<TType>(string key)
        {
            byte[] bytes;
            try
            {
                bytes = _contract.GetValue(key);
            }
            catch (Exception)
            {
                // Any exception from the contract call yields default(TType) instead of being
                // passed on.
                return default(TType);
            }

            // Null or empty bytes mean no stored value, so default(TType) is returned, for example
            // 0 for int and null for string.
            if (bytes == null || bytes.Length == 0)
                return default(TType);

            
            using (var ms = new MemoryStream(bytes))
            {
                var formatter = new BinaryFormatter();
                var value = formatter.Deserialize(ms);
                // A value already of the requested type is cast. Otherwise Convert.ChangeType with
                // the invariant culture is tried, so a stored string "5" read as int becomes 5,
                // and a value that cannot be converted throws.
                return value is TType ? (TType) value : (TType) Convert.ChangeType(value, typeof(TType), CultureInfo.InvariantCulture);
            }
        }
    }
}
