/*
 * Abstract contract for a workflow job run from a Quartz context plus a message in a stated
 * format, with CanBeExecuted checking the same inputs before Execute.
 */
using System;
using Quartz;

namespace Torlenex.QuareZo3.HostView {

    public abstract class WorkflowJobHostView : IDisposable {
        public abstract bool Enabled { get; }
        public abstract string JobName { get; }
        public abstract string JobGroup { get; }
        public abstract void Dispose();
        public abstract void Reload();
        public abstract void Execute(IJobExecutionContext context, string message, WorkflowMessageFormat messageFormat);
        public abstract bool CanBeExecuted(IJobExecutionContext context, string message, WorkflowMessageFormat messageFormat);
    }
}
