using System.Threading;
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Projects.NetStock.Core.Services
{
	/// <summary>
	/// Service to put items to the worklist/purchase list.
	/// </summary>
	public interface INetStockPurchaseListService : IService
	{
		/// <summary>Adds the to purchase list async.</summary>
		/// <param name="tenantIdentifier">The tenant identifier.</param>
		/// <param name="userId">The user identifier.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="entities">The entities.</param>
		/// <returns></returns>
		Task AddToPurchaseListAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default(CancellationToken), params INetStockEntity[] entities);
	}
}
