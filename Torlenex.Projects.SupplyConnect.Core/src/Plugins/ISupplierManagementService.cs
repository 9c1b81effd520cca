/*
 * Scoped tagged service over SupplierModel that offers asynchronous SaveChangesAsync and
 * ResetAsync. Both methods accept an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ISupplierManagementService : IScopedTaggedService<SupplierModel>
    {
        Task SaveChangesAsync(CancellationToken cancellationToken = default);

        Task ResetAsync(CancellationToken cancellationToken = default);
    }
}
