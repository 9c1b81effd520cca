/*
 * A service-side plug-in with async initialize, processing and reload steps, each taking a
 * cancellation token, and flags for heartbeat and progress support.
 */
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;
using System.Threading;


namespace Torlenex.Core.Plugin
{
    public interface IServiceAddInPlugin : IBasePlugin
    {
        bool SupportsHeartBeat { get; }
        bool SupportsProgressReporting { get; }


        Task InitializeAsync(IContextAccessor context, CancellationToken cancellationToken);
        Task ProcessingAsync(IContextAccessor context, CancellationToken cancellationToken);
        Task ReloadAsync(CancellationToken cancellationToken);
    }
}
