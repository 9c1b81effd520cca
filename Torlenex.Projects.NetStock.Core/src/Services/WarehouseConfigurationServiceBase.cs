/*
 * Abstract Catel service base for warehouse configuration lookups. Subclasses answer per-warehouse
 * and per-article questions asynchronously and can also list every configuration item at once.
 */
using Catel.Services;

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.Projects.NetStock.Core.Models;

namespace Torlenex.Projects.NetStock.Core.Services;
public abstract class WarehouseConfigurationServiceBase : ServiceBase, IWarehouseConfigurationService
{
    /// <summary>
    /// The nullable result lets an implementation report that a warehouse has no mapping.
    /// </summary>
    public abstract Task<int?> GetMappingAsync(int warehouseId, CancellationToken cancellationToken = default);

    public abstract Task<IReadOnlyCollection<IWarehouseConfigurationItem>> GetMappingsAsync(CancellationToken cancellationToken = default);

    public abstract Task<WarehouseType> GetTypeAsync(int warehouseId, CancellationToken cancellationToken = default);

    /// <summary>
    /// The nullable result lets an implementation give no answer for an article and warehouse pair
    /// instead of true or false.
    /// </summary>
    public abstract Task<bool?> GetNonStockingAsync(int articleId, int warehouseId, CancellationToken cancellationToken = default);
}
