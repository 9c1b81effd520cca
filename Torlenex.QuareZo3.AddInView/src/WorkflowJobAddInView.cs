/*
 * Workflow job add-in contract: Execute and CanBeExecuted take the same Quartz context, message
 * text and WorkflowMessageFormat. A message can therefore be tested before it is executed.
 */
using System.AddIn.Pipeline;
using Quartz;

namespace Torlenex.QuareZo3.AddInView
{
    [AddInBase]
    public abstract class WorkflowJobAddInView : BaseAddIn
    {
        protected WorkflowJobAddInView(string name = null) : base(name)
        {
            
        }

        public abstract bool Enabled { get; }

        public abstract string JobName { get; }

        public abstract string JobGroup { get; }

        public abstract void Reload();

        public abstract void Execute(IJobExecutionContext context, string message, WorkflowMessageFormat messageFormat);

        public abstract bool CanBeExecuted(IJobExecutionContext context, string message, WorkflowMessageFormat messageFormat);
    }
}
