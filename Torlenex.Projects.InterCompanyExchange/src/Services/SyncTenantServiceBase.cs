/*
 * Abstract Catel service base for ISyncTenantService with no logic of its own: all eight members
 * here are abstract. A concrete subclass must supply tenant activation, listing, counting, JTL
 * tenant lookup, refresh and save, while callers depend only on the interface.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Services
{
    public abstract class SyncTenantServiceBase : ServiceBase, ISyncTenantService
    {
        public abstract Task ActivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = default);
        public abstract Task DeactivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = default);
        public abstract Task<IReadOnlyCollection<ISyncTenant>> GetActiveTenantsAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Maps a sync tenant to its JTL tenant object; the supplier tab's customer search uses the
        /// result to decide which tenant it searches.
        /// </summary>
        public abstract Task<IMandant> GetJtlTenant(ISyncTenant tenant, CancellationToken cancellationToken = default);
        public abstract Task<int> GetActiveTenantsCountAsync(CancellationToken cancellationToken = new CancellationToken());

        public abstract Task<IReadOnlyCollection<ISyncTenant>> GetAvailableTenantsAsync(CancellationToken cancellationToken = default);
        public abstract Task RefreshAsync(CancellationToken cancellationToken = default);
        public abstract Task SaveAsync(CancellationToken cancellationToken = default);
    }
}
