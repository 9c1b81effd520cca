/*
 * Asynchronous store of plugin metadata, where entries can be stored, removed, listed or all
 * cleared. Lookups can also be made per file, including whether a file is already cached. Every
 * call takes an optional cancellation token, and metadata and file arguments must not be null.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginCache : IService
    {
        Task StorePluginInformationAsync([NotNull] IPluginMetaData metaData, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task RemovePluginInformationAsync([NotNull] IPluginMetaData metaData, CancellationToken cancellationToken = default(CancellationToken));

        Task<bool> IsFileInCacheAsync([NotNull] FileInfo file, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This per-file overload returns the entries for one file, while the parameterless one
        /// returns all stored entries.
        /// </summary>
        Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync([NotNull] FileInfo file, CancellationToken cancellationToken = default(CancellationToken));

        Task ClearAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
