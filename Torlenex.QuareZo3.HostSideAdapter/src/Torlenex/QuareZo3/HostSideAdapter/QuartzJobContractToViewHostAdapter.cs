/*
 * Adapts a job contract from the add-in pipeline to the host's job view. Properties and Reload
 * pass straight through to the contract. Execute sends the job context across as binary-serialized
 * bytes and copies the returned context back onto the caller's context. Dispose releases the
 * handle that keeps the contract alive.
 */
using System;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Quartz;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    [HostAdapter]
    public class QuartzJobContractToViewHostAdapter : QuartzJobHostView
    {
        private readonly ContractHandle _contractHandle;

        public QuartzJobContractToViewHostAdapter(IQuartzJobContract contract)
        {
            // The ContractHandle ties the contract's lifetime to this adapter, and every member
            // reaches the contract through it via the Contract property.
            _contractHandle = new ContractHandle(contract);
        }

        private IQuartzJobContract Contract
        {
            get { return (IQuartzJobContract) _contractHandle.Contract; }
        }

        public override bool IsRunning
        {
            get { return Contract.IsRunning; }
            set { Contract.IsRunning = value; }
        }

        public override bool Enabled
        {
            get { return Contract.Enabled; }
        }

        public override string JobName
        {
            get { return Contract.JobName; }
        }

        public override string JobGroup
        {
            get { return Contract.JobGroup; }
        }

        public override void Reload()
        {
            Contract.Reload();
        }

        public override void Execute(IJobExecutionContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // The context is cleaned up and its merged data map's dirty flag cleared before
            // serialization, so the bytes sent reflect this state.
            context.CleanUp();

            context.MergedJobDataMap.ClearDirtyFlag();

            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                bf.Serialize(ms, context);
                bytes = ms.GetBuffer();
            }

            // The contract takes the serialized context and returns a serialized context in the
            // same byte form.
            var result = Contract.Execute(bytes);

            IJobExecutionContext returnedContext;
            using (var ms = new MemoryStream(result))
            {
                // Only the reply is read with the helper's binder; the outgoing serialization uses
                // none.
                var bf = new BinaryFormatter { Binder = new Helper.ContextBinder() };
                returnedContext = (IJobExecutionContext) bf.Deserialize(ms);
            }

            // Sync (from AppDomain to AppDomain)
            Helper.SyncContext(context, returnedContext);
        }

        public override void Dispose()
        {
            _contractHandle.Dispose();
        }
    }
}
