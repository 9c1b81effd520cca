/*
 * Exposes a workflow job add-in view through the pipeline contract, where the Quartz job execution
 * context travels as BinaryFormatter bytes and the message format travels as a byte. CanBeExecuted
 * and Execute both deserialize the context, cast the format byte to WorkflowMessageFormat, call
 * the view, and serialize the same context object back. Any changes the view makes to the context
 * therefore reach the caller.
 */
using System.AddIn.Pipeline;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Quartz;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    [AddInAdapter]
    public class WorkflowJobViewToContractAdapter : ContractBase, IWorkflowJobContract
    {
        private readonly WorkflowJobAddInView _view;

        public WorkflowJobViewToContractAdapter(WorkflowJobAddInView view)
        {
            _view = view;
        }

        public bool Enabled
        {
            get { return _view.Enabled; }
        }

        public string JobName
        {
            get { return _view.JobName; }
        }

        public string JobGroup
        {
            get { return _view.JobGroup; }
        }

        /// <summary>
        /// The yes/no answer comes from the view, while receiveContext returns the context as it
        /// stands after the view's check; it is assigned on every normal return.
        /// </summary>
        public bool CanBeExecuted(byte[] ctxData, out byte[] receiveContext, string message, byte messageFormat)
        {
            IJobExecutionContext jobExecutionContext;
            using (var ms = new MemoryStream(ctxData))
            {
                var formatter = new BinaryFormatter();
                jobExecutionContext = (IJobExecutionContext) formatter.Deserialize(ms);
            }

            // The cast maps the byte to the WorkflowMessageFormat member with the same numeric
            // value.
            var ret = _view.CanBeExecuted(jobExecutionContext, message, (WorkflowMessageFormat) messageFormat);
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, jobExecutionContext);
                receiveContext = ms.GetBuffer();
            }

            return ret;
        }

        public byte[] Execute(byte[] ctxData, string message, byte messageFormat)
        {
            IJobExecutionContext jobExecutionContext;
            using (var ms = new MemoryStream(ctxData))
            {
                var formatter = new BinaryFormatter();
                jobExecutionContext = (IJobExecutionContext) formatter.Deserialize(ms);
            }

            _view.Execute(jobExecutionContext, message, (WorkflowMessageFormat) messageFormat);

            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, jobExecutionContext);
                return ms.GetBuffer();
            }
        }

        public void Reload()
        {
            _view.Reload();
        }
    }
}
