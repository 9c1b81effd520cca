using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Logging;
using Catel.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for implementations of a provider with synchronization functionality for customer entity data.
    /// </summary>
    public abstract class CustomerSyncProviderBase : ProviderBase, ICustomerSyncProvider
    {
        /// <summary>
        ///     The default value for <see cref="MinTimeBetweenFetches" />.
        /// </summary>
        public virtual TimeSpan MinTimeBetweenFetches => TimeSpan.FromDays(1);

        /// <summary>
        /// Indicator that defines behavior for customer info synchronization.
        /// </summary>
        public virtual CustomerSyncMode SyncMode { get; } = CustomerSyncMode.OnlyTarget;

        /// <summary>
        ///     Fetches all data that have changed since the specified date from the provider for a specified tenant.
        ///     An exception is throws when the operation fails.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier to sync. This is a unique identifier of the tenant in the system.</param>
        /// <param name="since">Date since when the changes should be synchronized.</param>
        /// <param name="cancellationToken">Used to cancel the fetch operation.</param>
        /// <returns>Enumerable collection of address entities that registered the latest changes or are new since the specified date.</returns>
        /// <exception cref="Exception">Anything that was caused.</exception>
        public abstract Task<IReadOnlyCollection<ICustomerEntity>> FetchChangedDataSinceAsync(object tenantIdentifier,
            DateTime since, CancellationToken cancellationToken = default);

        /// <summary>
        ///     Writes changed customer entities for the specified tenant to the provider. An exception is throws when the
        ///     operation fails.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier to sync. This is a unique identifier of the tenant in the system.</param>
        /// <param name="entities">Enumerable collection of entities to write.</param>
        /// <param name="providerName">Name of data source.</param>
        /// <param name="syncModeFrom">Name of synchronisation scope provider.</param>
        /// <param name="cancellationToken">Used to cancel the operation.</param>
        /// <returns>Task of work.</returns>
        /// <exception cref="Exception">Anything that was caused.</exception>
        public abstract Task WriteChangedDataAsync(object tenantIdentifier,
            IReadOnlyCollection<ICustomerEntityExchange> entities, string providerName, CustomerSyncMode syncModeFrom,
            CancellationToken cancellationToken = default);
    }
}
