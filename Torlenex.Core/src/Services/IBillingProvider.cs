/*
 * Declares a provider that reads billable items for a tenant, either filtered by an optional date
 * range and billed flag or changed since a given time, and marks items as billed under a billing
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    public interface IBillingProvider : IProvider
    {
        Task<IReadOnlyCollection<Model.IBillableItem>> GetItemsAsync(object tenantIdentifier, DateTimeOffset? fromDate = null, DateTimeOffset? toDate = null, bool? billed = null, CancellationToken cancellationToken = default);
        
        Task<IReadOnlyCollection<Model.IBillableItem>> GetChangedItemsAsync(object tenantIdentifier, DateTimeOffset lastDateTime, CancellationToken cancellationToken = default);
        
        /// <summary>
        /// The items come last as a params array, so the cancellation token must be placed before
        /// them or passed by name. A call with no items passes an empty array.
        /// </summary>
        Task SetEntriesBilledAsync(object tenantIdentifier, string billingReferenceIdentifier, DateTimeOffset? timeOfBilled = null, CancellationToken cancellationToken = default, params Model.IBillableItem[] items);
    }
}
