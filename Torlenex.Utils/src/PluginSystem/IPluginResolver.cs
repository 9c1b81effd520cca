/*
 * Discovers plugins and their metadata. It lists the known plugins, resolves the plugins contained
 * in one file, and refreshes the known set, optionally forcing an update.
 * AcquirePluginMetadataScopeAsync returns a scope that ends when disposed. UsedPluginCache names
 * the cache in use.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginResolver : IService
    {
        string UsedPluginCache { get; }

        Task<IDisposable> AcquirePluginMetadataScopeAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyCollection<IPluginMetaData>> GetKnownPluginsAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task RefreshAsync(bool forceUpdate = false, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyCollection<IPluginMetaData>> ResolvePluginsAsync(string file, CancellationToken cancellationToken = default(CancellationToken));
    }
}
