/*
 * Declares an internal Catel service contract that keeps per-job records keyed by an identity
 * string, used alongside a Quartz execution context.
 */
namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using Catel.Services;
    using Quartz;

    internal interface IJobRegisterService : IService
    {
        void RegisterJobHit(string jobIdentity);

        bool ExistsJob(string jobIdentity);

        System.DateTime GetLastFound(string jobIdentity);

        int IncrementFail(string jobIdentity);

        bool TrackProblems(object item, IJobExecutionContext context, string jobIdentity);
    }
}
