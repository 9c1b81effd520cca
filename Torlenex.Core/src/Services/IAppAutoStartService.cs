/*
 * Declares a service that registers autostart targets under a Guid, switches and queries their
 * autostart state, and runs them. A target can be registered with a synchronous Action or with an
 * async Func that takes a cancellation token, and both registrations return a Task. The state
 * methods take an optional IStartUpInformation, while ExecuteAutoStart takes only a cancellation
 * token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public interface IAppAutostartService : IService
    {
        Task RegisterAutoStartTarget(Guid identifier, string name, string description, Action<IStartUpInformation> startAction, CancellationToken cancellationToken);
        Task RegisterAutoStartTargetAsync(Guid identifier, string name, string description, Func<IStartUpInformation, CancellationToken, Task> startFunction, CancellationToken cancellationToken);

        Task EnableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);
        Task<bool> GetIsAutostartActive(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);

        Task DisableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);

        Task ExecuteAutoStart(CancellationToken cancellationToken);
    }
}
