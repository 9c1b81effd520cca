/*
 * Declares an asynchronous service contract for listing available and active sync tenants,
 * activating or deactivating a tenant, saving and refreshing, counting active tenants and
 * resolving a tenant's IMandant. Every method takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Services
{
    public interface ISyncTenantService : IService
    {
        Task<IReadOnlyCollection<ISyncTenant>> GetAvailableTenantsAsync(CancellationToken cancellationToken = default);

        Task<IReadOnlyCollection<ISyncTenant>> GetActiveTenantsAsync(CancellationToken cancellationToken = default);

        Task ActivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = default);

        Task DeactivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = default);

        Task SaveAsync(CancellationToken cancellationToken = default);

        Task RefreshAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a Task despite lacking the Async suffix, so callers must await it to get the
        /// IMandant.
        /// </summary>
        Task<IMandant> GetJtlTenant(ISyncTenant tenant, CancellationToken cancellationToken = default);

        Task<int> GetActiveTenantsCountAsync(CancellationToken cancellationToken = default);
    }
}
