/*
 * Declares a provider for syncing customer data, with a sync mode and a minimum interval between
 * fetches. It fetches customer entities changed since a DateTime and writes exchange entities,
 * passing along the provider name and the sync mode they come from.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    public interface ICustomerSyncProvider : IProvider
    {
        Model.CustomerSyncMode SyncMode { get; }

        TimeSpan MinTimeBetweenFetches { get; }

        Task<IReadOnlyCollection<Model.ICustomerEntity>> FetchChangedDataSinceAsync(object tenantIdentifier,
            DateTime since, CancellationToken cancellationToken = default);

        Task WriteChangedDataAsync(object tenantIdentifier, IReadOnlyCollection<Model.ICustomerEntityExchange> entities,
            string providerName, Model.CustomerSyncMode syncModeFrom, CancellationToken cancellationToken = default);
    }
}
