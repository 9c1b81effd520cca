/*
 * Abstract base that joins Catel's ServiceBase with IAssetManagementService. Registering, looking
 * up and reloading asset providers are all left abstract for a concrete service to implement.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Assets
{
    public abstract class AssetManagementServiceBase : ServiceBase, IAssetManagementService
    {
        #region IAssetProviderService Members

        public abstract IEnumerable<IAssetProvider> GetProviders(Type declaringType);

        public abstract Task RegisterProviderAsync(string assetStoragePath, Type declaringType, Type implementingType, bool includeSubDirectories = false, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Optional-parameter defaults depend on the static type of the call. Callers going through
        /// this base type get these defaults, while calls through the interface use the interface's
        /// own defaults.
        /// </summary>
        public abstract Task ReloadAsync(bool resetCache = false, CancellationToken cancellationToken = default(CancellationToken));
        #endregion IAssetProviderService Members
    }
}
