/*
 * Contract for looking up warehouses, their areas and places, and the stock quantities and details
 * of a stock inventory. Each call is scoped by a tenant identifier.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    public interface IWarehouseLocatorService : IService
    {
        /// <summary>
        /// The params array comes after the cancellation token. Passing type identifiers
        /// positionally therefore also requires passing onlyActive and a token first; named
        /// arguments avoid that.
        /// </summary>
        Task<IReadOnlyCollection<IWarehouseIdentifier>> GetWarehousesAsync(object tenantIdentifier, bool onlyActive = true, CancellationToken cancellationToken = default(CancellationToken), params String[] warehouseTypeIdentifier);

        Task<IReadOnlyCollection<IWarehouseAreaIdentifier>> GetWarehouseAreasAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This overload and the next differ only in the identifier's type, so a literal null
        /// argument is ambiguous and needs a cast to pick one.
        /// </summary>
        Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseAreaIdentifier warehouseAreaIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyDictionary<IProductInformation, Decimal>> GetProductQuantityAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyDictionary<String, Object>> GetStockInventoryInformationAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));
 
    }
}
