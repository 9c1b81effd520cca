/*
 * Generic wrappers over IAssetManagementService that turn type arguments into the Type parameters
 * the service expects. Both throw ArgumentNullException for a null service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;
using System.Linq;

namespace Torlenex.Utils.Assets
{
    public static class AssetManagementServiceExtensions
    {
        /// <summary>
        /// The service is queried with typeof(T), and OfType&lt;T&gt; drops any returned provider
        /// that is not a T.
        /// </summary>
        public static IEnumerable<T> GetProviders<T>(this IAssetManagementService service)
            where T : IAssetProvider
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            return service.GetProviders(typeof(T)).OfType<T>();
        }
        /// <summary>
        /// The constraints check at compile time what the service checks again at run time:
        /// TDeclaring is an IAssetProvider, and TImplementing is a class assignable to it. The
        /// awaited call uses ConfigureAwait(false), so the method does not resume on the caller's
        /// context.
        /// </summary>
        public static async Task RegisterProviderAsync<TDeclaring, TImplementing>(this IAssetManagementService service, string assetStoragePath, bool includeSubDirectories = false, CancellationToken cancellationToken = default(CancellationToken))
            where TDeclaring : IAssetProvider
            where TImplementing : class, TDeclaring
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            await service.RegisterProviderAsync(assetStoragePath, typeof(TDeclaring), typeof(TImplementing), includeSubDirectories, cancellationToken)
                         .ConfigureAwait(false);
        }
    }
}
