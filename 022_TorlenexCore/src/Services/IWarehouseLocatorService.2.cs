using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Store.Model;

#nullable enable

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Looks up warehouses, their areas and places, and stock data for a tenant; the tenant may be
    /// null.
    /// </summary>
    public interface IWarehouseLocatorService : IService
    {
        /// <summary>
        /// onlyActive is true unless stated otherwise. warehouseTypeIdentifier is a params array,
        /// so the call may pass no types at all; the token comes before it for that reason.
        /// </summary>
        Task<IReadOnlyCollection<IWarehouseIdentifier>> GetWarehousesAsync(object? tenantIdentifier, bool onlyActive = true, CancellationToken cancellationToken = default(CancellationToken), params string[] warehouseTypeIdentifier);

        Task<IReadOnlyCollection<IWarehouseAreaIdentifier>> GetWarehouseAreasAsync(object? tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Places can be asked for per warehouse or per area; the overload is picked by the static
        /// type of the second argument.
        /// </summary>
        Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object? tenantIdentifier, IWarehouseIdentifier warehouseIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object? tenantIdentifier, IWarehouseAreaIdentifier warehouseAreaIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gives the stock data as a read-only map keyed by name, so callers must know the keys.
        /// </summary>
        Task<IReadOnlyDictionary<string, object>> GetStockInventoryInformationAsync(object? tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Quantities are decimal, so fractional amounts fit.
        /// </summary>
        Task<IReadOnlyDictionary<IProductInformation, decimal>> GetProductQuantityAsync(object? tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default(CancellationToken));
    }
}
