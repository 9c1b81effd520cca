using System.AddIn.Pipeline;
using QuareZo.Plugin.Contract;

namespace QuareZo.Plugin.AddInSideAdapter
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using QuareZo.Plugin.AddInView;

    /// <summary>
    /// This converts the scheduler context contract to the in-AddIn view.
    /// </summary>
    public class SchedulerContextContractToViewAddInAdapter : PluginJobContextData
    {
        /// <summary>
        /// Calls go across the isolation boundary, so every property below fetches a fresh value
        /// from the host rather than a cached copy.
        /// </summary>
        private readonly IPluginJobContextContract _contract;
        private readonly ContractHandle _handle;

        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulerContextContractToViewAddInAdapter"/> class.
        /// </summary>
        /// <param name="contract">
        /// The contract.
        /// </param>
        public SchedulerContextContractToViewAddInAdapter(IPluginJobContextContract contract)
        {
            this._contract = contract;
            // The handle keeps the host-side contract alive for as long as this adapter exists;
            // dropping it would let the contract's lifetime end while the job still uses it.
            this._handle = new ContractHandle(contract);
        }

        /// <summary>
        /// Gets the name of the associated trigger (without the group)
        /// </summary>
        public override string TriggerKeyName
        {
            get { return this._contract.TriggerKeyName; }
        }

        /// <summary>
        /// Gets the group of the associated trigger (without the name)
        /// </summary>
        public override string TriggerKeyGroup
        {
            get { return this._contract.TriggerKeyGroup; }
        }

        /// <summary>
        /// Gets the Job key name.
        /// </summary>
        public override string JobKeyName
        {
            get { return this._contract.JobKeyName; }
        }

        /// <summary>
        /// Gets the Job key group.
        /// </summary>
        public override string JobKeyGroup
        {
            get { return this._contract.JobKeyGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether the debugger in the AddIn should launch.
        /// </summary>
        public override bool LaunchDebugger
        {
            get { return this._contract.LaunchDebugger; }
        }

        /// <summary>
        /// Gets the name of the Job Implementation type that is being executed.
        /// </summary>
        public override string JobType
        {
            get { return this._contract.JobType; }
        }

        /// <summary>
        /// Gets the tenant.
        /// </summary>
        public override string Tenant
        {
            get { return this._contract.Tenant; }
        }

        /// <summary>
        /// Gets a variable from the variables in the execution of the job. If the variable does not exist the
        /// default value is returned.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <typeparam name="TType">
        /// The type of the variable to get.
        /// </typeparam>
        /// <returns>
        /// The variable or default.
        /// </returns>
        public override TType GetValue<TType>(string key)
        {
            byte[] value;
            TType returnValue;

            try
            {
                // The full type name is passed so the host can pick or convert the stored value
                // for the requested type.
                value = this._contract.GetValue(key, typeof(TType).FullName);
            }
            catch (Exception)
            {
                returnValue = default(TType);
                return returnValue;
            }

            // Null or zero-length bytes mean no value was stored; deserializing an empty stream
            // would throw.
            if (value == null || value.Length == 0)
            {
                return default(TType);
            }

            using (MemoryStream stream = new MemoryStream(value))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // Unlike the host call, errors here are not caught: corrupt bytes or a stored type
                // that doesn't cast to TType throw to the job.
                returnValue = (TType)formatter.Deserialize(stream);
            }

            return returnValue;
        }

        /// <summary>
        /// The send heart beat.
        /// </summary>
        public override void SendHeartBeat()
        {
            this._contract.SendHeartBeat();
        }

        /// <summary>
        /// The report progress.
        /// </summary>
        /// <param name="progress">
        /// The progress.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void ReportProgress(decimal progress, string message)
        {
            this._contract.ReportProgress(progress, message);
        }
    }
}
