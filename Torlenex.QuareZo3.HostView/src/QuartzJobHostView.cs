/*
 * Abstract contract for a Quartz-run job: its name and group, enabled and running flags, reload,
 * disposal, and execution from a Quartz job context.
 */
using System;
using Quartz;

namespace Torlenex.QuareZo3.HostView {
    public abstract class QuartzJobHostView : IDisposable {
        public abstract bool IsRunning { get; set; }
        public abstract bool Enabled { get; }
        public abstract string JobName { get; }
        public abstract string JobGroup { get; }
        public abstract void Dispose();
        public abstract void Reload();
        public abstract void Execute(IJobExecutionContext context);
    }
}
