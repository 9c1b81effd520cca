/*
 * Service contract for registering asset providers under a declaring interface type, listing the
 * providers for a type and re-initialising all of them, optionally with their caches reset.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Assets
{
    public interface IAssetManagementService : IService
    {
        #region Methods

        Task RegisterProviderAsync(string assetStoragePath, Type declaringType, Type implementingType, bool includeSubDirectories = false, CancellationToken cancellationToken = default(CancellationToken));
        IEnumerable<IAssetProvider> GetProviders(Type declaringType);
        Task ReloadAsync(bool resetCache = false, CancellationToken cancellationToken = default(CancellationToken));
        #endregion Methods
    }
}
