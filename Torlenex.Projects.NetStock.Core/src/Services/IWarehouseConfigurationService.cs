using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Catel.Collections;

using Torlenex.Projects.NetStock.Core.Models;

namespace Torlenex.Projects.NetStock.Core.Services
{
    /// <summary>
    /// Configuration for mapping items. Used e.g., for mapping branch warehouses to default warehouses.
    /// </summary>
    public interface IWarehouseConfigurationItem
    {
        /// <summary>
        /// Gets or sets the warehouse's id.
        /// </summary>
        /// <value>
        /// The warehouse identifier.
        /// </value>
        int WarehouseId { get; set; }

        /// <summary>
        /// Gets or sets the type of the warehouse.
        /// </summary>
        /// <value>
        /// The warehouse type.
        /// </value>
        WarehouseType Type { get; set; }

        /// <summary>
        /// Gets or sets the name of the <see cref="NonStockField"/>.
        /// </summary>
        /// <value>
        /// The name of the <see cref="NonStockField"/>.
        /// </value>
        string NonStockField { get; set; }

        /// <summary>
        /// Gets or sets the mapping warehouse identifier.
        /// </summary>
        /// <value>
        /// The mapping warehouse identifier.
        /// </value>
        int? MappingWarehouseId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether locked stock should be excluded.
        /// </summary>
        /// <value>
        /// A value indicating whether lock should be excluded.
        /// </value>
        bool ExcludeLockedStock { get; set; }
    }

    /// <summary>
    /// Warehouse configuration service interface.
    /// </summary>
    public interface IWarehouseConfigurationService : IService
    {
        /// <summary>
        /// Gets the mapping async.
        /// </summary>
        /// <param name="warehouseId">The warehouse identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        Task<int?> GetMappingAsync(int warehouseId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the mappings async.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        Task<IReadOnlyCollection<IWarehouseConfigurationItem>> GetMappingsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the type async.
        /// </summary>
        /// <param name="warehouseId">The warehouse identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        Task<WarehouseType> GetTypeAsync(int warehouseId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the nonstocking async.
        /// </summary>
        /// <param name="articleId">The article identifier.</param>
        /// <param name="warehouseId">The warehouse identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        Task<bool?> GetNonStockingAsync(int articleId, int warehouseId, CancellationToken cancellationToken = default);
    }
}
