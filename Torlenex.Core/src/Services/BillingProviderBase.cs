using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for providers of billable items.
    /// </summary>
    public abstract class BillingProviderBase : ProviderBase, IBillingProvider
    {
        /// <summary>
        /// Gets all items changed since the given date.
        /// </summary>
        public abstract Task<IReadOnlyCollection<IBillableItem>> GetChangedItemsAsync(object tenantIdentifier,
            DateTimeOffset lastDateTime, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets items, optionally filtered by date range and billing state.
        /// </summary>
        public abstract Task<IReadOnlyCollection<IBillableItem>> GetItemsAsync(object tenantIdentifier,
            DateTimeOffset? fromDate = default, DateTimeOffset? toDate = default, bool? billed = default,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Marks the given items as billed.
        /// </summary>
        public abstract Task SetEntriesBilledAsync(object tenantIdentifier, string billingReferenceIdentifier,
            DateTimeOffset? timeOfBilled = default, CancellationToken cancellationToken = default,
            params IBillableItem[] items);
    }
}
