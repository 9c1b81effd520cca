/*
 * Add-in job contract that receives the scheduler context contract directly, with enabled, running
 * and reload members.
 */
using System.AddIn.Contract;
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.Contract
{
    [AddInContract]
    public interface ISchedulerJobContract : IContract
    {
        bool Enabled { get; }
        bool IsRunning { get; set; }

        void Execute(ISchedulerContextContract schedulerContextContract);

        void Reload();
    }
}
