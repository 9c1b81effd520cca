/*
 * Host-side adapter of the add-in pipeline that presents an IWorkflowJobContract as a
 * WorkflowJobHostView. The properties and Reload pass straight through to the contract.
 * CanBeExecuted and Execute send the Quartz context as bytes. Each one first cleans it with
 * Helper.CleanUp and clears the dirty flag, then serializes it and calls the contract. The
 * returned bytes are read back through Helper.ContextBinder, and Helper.SyncContext copies the
 * changes into the caller's context.
 */
using System;
using System.AddIn.Pipeline;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Quartz;
using Quartz.Util;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    [QualificationData("singleton", "false")]
    [HostAdapter]
    public class WorkflowJobContractToViewHostAdapter : WorkflowJobHostView
    {
        /// <summary>
        /// The handle owns the contract's lifetime token, and Dispose releases it.
        /// </summary>
        private readonly ContractHandle _contractHandle;

        public WorkflowJobContractToViewHostAdapter(IWorkflowJobContract contract)
        {
            _contractHandle = new ContractHandle(contract);
        }

        private IWorkflowJobContract Contract
        {
            get { return (IWorkflowJobContract) _contractHandle.Contract; }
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

        public override bool CanBeExecuted(IJobExecutionContext context, string message,
            WorkflowMessageFormat messageFormat)
        {
            // Checked here because CleanUp would silently skip a null context, and serializing it
            // would fail later.
            if (context == null)
                throw new ArgumentNullException("context");

            context.CleanUp();

            // Clearing the flag before sending means a Dirty flag that comes back was set by the
            // other side, which is what SyncContext tests before copying the map.
            context.MergedJobDataMap.ClearDirtyFlag();

            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                bf.Serialize(ms, context);
                bytes = ms.GetBuffer();
            }

            byte[] returnedBytes;
            // The format enum crosses the contract as a byte. The context as the other side left
            // it comes back through returnedBytes, separate from the boolean answer.
            var result = Contract.CanBeExecuted(bytes, out returnedBytes, message, (byte) messageFormat);
            IJobExecutionContext returnedContext;
            using (var ms = new MemoryStream(returnedBytes))
            {
                // The binder refuses any type outside Quartz's assembly and its allow-list, so
                // unexpected content throws SerializationException here.
                var bf = new BinaryFormatter { Binder = new Helper.ContextBinder() };
                returnedContext = (IJobExecutionContext) bf.Deserialize(ms);
            }

            // Sync (from AppDomain to AppDomain)
            Helper.SyncContext(context, returnedContext);
            // By this point the caller's context already holds the returned job data and result.
            return result;
        }

        public override void Execute(IJobExecutionContext context, string message, WorkflowMessageFormat messageFormat)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            context.CleanUp();

            context.MergedJobDataMap.ClearDirtyFlag();

            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                bf.Serialize(ms, context);
                bytes = ms.GetBuffer();
            }

            // Here the return value itself carries the serialized context.
            var result = Contract.Execute(bytes, message, (byte) messageFormat);

            IJobExecutionContext returnedContext;
            using (var ms = new MemoryStream(result))
            {
                var bf = new BinaryFormatter { Binder = new Helper.ContextBinder() };
                returnedContext = (IJobExecutionContext) bf.Deserialize(ms);
            }

            // Sync (from AppDomain to AppDomain)
            Helper.SyncContext(context, returnedContext);
        }

        public override void Dispose()
        {
            // Releases the handle and its lifetime token, so no other member of this adapter
            // should be called afterwards.
            _contractHandle.Dispose();
        }
    }
}
