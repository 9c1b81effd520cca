/*
 * Abstract ServiceBase implementation of IWarehouseLocatorService that declares every interface
 * member abstract. Subclasses supply all lookups and inherit only ServiceBase's behavior.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    public abstract class WarehouseLocatorServiceBase : ServiceBase, IWarehouseLocatorService
    {
        /// <summary>
        /// decimal here and Decimal in the interface are the same type, so this signature matches
        /// the interface member.
        /// </summary>
        public abstract Task<IReadOnlyDictionary<IProductInformation, decimal>> GetProductQuantityAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));
        public abstract Task<IReadOnlyDictionary<String, Object>> GetStockInventoryInformationAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));

        public abstract Task<IReadOnlyCollection<IWarehouseAreaIdentifier>> GetWarehouseAreasAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Overloads on identifier type; a null literal argument is ambiguous between this one and
        /// the next.
        /// </summary>
        public abstract Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        public abstract Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseAreaIdentifier warehouseAreaIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Default values come from the static type at the call site. Calls through
        /// IWarehouseLocatorService use the interface's defaults and calls through this class use
        /// these; here the two match.
        /// </summary>
        public abstract Task<IReadOnlyCollection<IWarehouseIdentifier>> GetWarehousesAsync(object tenantIdentifier, bool onlyActive = true, CancellationToken cancellationToken = default(CancellationToken), params string[] warehouseTypeIdentifier);
  
    }
}
