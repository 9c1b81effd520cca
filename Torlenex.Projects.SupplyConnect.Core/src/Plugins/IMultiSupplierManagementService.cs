/*
 * Supplier management service with asynchronous, cancellable operations that list, add or update,
 * and remove supplier mappings, and that stamp stock and catalog dates for each identity.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IMultiSupplierManagementService : ISupplierManagementService, IScopedTaggedService<SupplierModel>
    {
        Task<IReadOnlyCollection<MappedSupplierModel>> GetMappingAsync(CancellationToken cancellationToken = default);

        Task AddOrUpdateSupplierMappingAsync(ISupplierMappingInfo mappingInfo, CancellationToken cancellationToken = default);

        Task RemoveMappingAsync(Guid mappingId, CancellationToken cancellationToken = default);

        /// <summary>
        /// timeStamp defaults to null, so callers may omit it. What a null value stores is left to
        /// the implementation.
        /// </summary>
        Task SetSupplierStockDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default);

        Task SetSupplierCatalogDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default);
    }
}
