using Catel;
using Catel.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.NetStock.Core.Services
{
    /// <summary>
	/// Supplier order storage service interface.
	/// </summary>
	public interface INetStockSupplierOrderStorageService : IService
    {
        /// <summary>
        /// Creates the supplier order for the supplied entities.
        /// </summary>
        /// <param name="suppierOrderId">The supplier order identifier.</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="asReleased">Whether the order should be created as released.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="entities">The entities</param>
        /// <returns></returns>
        Task CreateSupplierOrderAsync(int suppierOrderId, object tenantIdentifier, int userId, bool asReleased, CancellationToken cancellationToken = default(CancellationToken), params INetStockEntity[] entities);
    }
}
