/*
 * Members a Quartz job add-in must supply: enabled state, job name and group, a settable running
 * flag, Reload, and Execute taking the Quartz execution context.
 */
using System.AddIn.Pipeline;
using Quartz;

namespace Torlenex.QuareZo3.AddInView
{
    [AddInBase]
    public abstract class QuartzJobAddInView : BaseAddIn
    {
        protected QuartzJobAddInView(string name = null) : base(name)
        {
        }

        public abstract bool IsRunning { get; set; }

        public abstract bool Enabled { get; }

        public abstract string JobName { get; }

        public abstract string JobGroup { get; }

        public abstract void Reload();

        public abstract void Execute(IJobExecutionContext context);
    }
}
