/*
 * Scheduler job add-in contract: enabled and running state, and Reload. Unlike the Quartz view,
 * Execute receives SchedulerContextData rather than a Quartz context.
 */
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.AddInView
{
    [AddInBase]
    public abstract class SchedulerJobAddInView : BaseAddIn
    {
        protected SchedulerJobAddInView(string name = null) : base(name)
        {
            
        }

        public abstract bool Enabled { get; }

        public abstract bool IsRunning { get; set; }

        public abstract void Execute(SchedulerContextData schedulerContext);

        public abstract void Reload();
    }
}
