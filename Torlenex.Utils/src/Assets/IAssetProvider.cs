/*
 * Contract for a provider that is initialised with a storage path and then lists its assets as
 * IAssetItem objects. AssetManagementService calls InitializeAsync again to rescan.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Assets
{
    public interface IAssetProvider : IProvider
    {
        string[] FileTypes { get; }
        string StoragePath { get; }

        Task InitializeAsync(string assetStoragePath, bool includeSubDirectories = false, bool resetCache = false, CancellationToken cancellationToken = default(CancellationToken));
        Task<IReadOnlyCollection<IAssetItem>> GetAvailableAssetsAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
