using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for the application autostart service.
    /// </summary>
    public abstract class BaseAppAutostartService : ServiceBase, IAppAutostartService
    {
        /// <summary>
        /// Disables the autostart state of the target.
        /// </summary>
        public abstract Task DisableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);

        /// <summary>
        /// Enables the autostart state of the target.
        /// </summary>
        public abstract Task EnableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);

        /// <summary>
        /// Executes all active autostart targets.
        /// </summary>
        public abstract Task ExecuteAutoStart(CancellationToken cancellationToken);

        /// <summary>
        /// Gets whether the autostart of the target is active.
        /// </summary>
        public abstract Task<bool> GetIsAutostartActive(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null);

        /// <summary>
        /// Registers an autostart target with a synchronous start action.
        /// </summary>
        public abstract Task RegisterAutoStartTarget(Guid identifier, string name, string description, Action<IStartUpInformation> startAction, CancellationToken cancellationToken);

        /// <summary>
        /// Registers an autostart target with an asynchronous start function.
        /// </summary>
        public abstract Task RegisterAutoStartTargetAsync(Guid identifier, string name, string description, Func<IStartUpInformation, CancellationToken, Task> startFunction, CancellationToken cancellationToken);
    }
}
