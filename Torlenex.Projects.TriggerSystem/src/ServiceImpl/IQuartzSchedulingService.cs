/*
 * Declares a public Catel service contract around a Quartz scheduler's lifecycle: asynchronous
 * initialization with an optional instance id, access to schedulers and factories that can be
 * clustered or given name-value settings, and asynchronous shutdown.
 */
namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using Catel.Services;
    using Quartz;
    using System;
    using System.Collections.Specialized;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IQuartzSchedulingService : IService
    {
        bool IsInitialized { get; }

        Task InitializeAsync(Guid? instanceId = null, CancellationToken cancellationToken = default);

        IScheduler GetScheduler(bool clustered = false, NameValueCollection parameter = null);

        ISchedulerFactory GetFactory(bool clustered = false, NameValueCollection parameter = null);

        Task ShutdownAsync(bool waitForJobFinished = false, CancellationToken cancellationToken = default);
    }
}
