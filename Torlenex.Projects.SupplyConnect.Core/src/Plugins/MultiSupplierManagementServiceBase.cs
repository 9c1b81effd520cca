/*
 * Abstract base for management services that handle several suppliers. On top of the reset and
 * save operations of SupplierManagementServiceBase, it adds supplier mapping (add or update, list,
 * remove by id) and setters for catalog and stock dates, all asynchronous and cancellable.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class MultiSupplierManagementServiceBase : SupplierManagementServiceBase, IMultiSupplierManagementService
    {
        protected MultiSupplierManagementServiceBase()
        {
        }


        public abstract Task AddOrUpdateSupplierMappingAsync(ISupplierMappingInfo mappingInfo, CancellationToken cancellationToken = default);


        public abstract Task<IReadOnlyCollection<MappedSupplierModel>> GetMappingAsync(CancellationToken cancellationToken = default);

        public abstract Task RemoveMappingAsync(Guid mappingId, CancellationToken cancellationToken = default);

        /// <summary>
        /// timeStamp defaults to null; what a null value means is left to the implementation.
        /// </summary>
        public abstract Task SetSupplierCatalogDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default);

        public abstract Task SetSupplierStockDateAsync(string identity, DateTime? timeStamp = null, CancellationToken cancellationToken = default);

    }
}
