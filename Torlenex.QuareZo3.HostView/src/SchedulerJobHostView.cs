/*
 * Abstract contract for a scheduler job that runs with SchedulerContextData rather than a Quartz
 * context.
 */
namespace Torlenex.QuareZo3.HostView {
    public abstract class SchedulerJobHostView {
        public abstract bool Enabled { get; }
        public abstract bool IsRunning { get; set; }
        public abstract void Execute(SchedulerContextData schedulerContext);
        public abstract void Reload();
    }
}
