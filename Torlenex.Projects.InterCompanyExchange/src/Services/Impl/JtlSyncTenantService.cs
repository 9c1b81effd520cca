/*
 * Keeps an in-memory view of the JTL tenants, read from the default tenant's database, and splits
 * it into active and available sync tenants using the saved id list in
 * Settings.Default.ActiveTenants. Activation and deactivation are first held as pending id lists,
 * which are merged into the active ids on every refresh and written to the settings only by
 * SaveAsync, which then reloads everything. The tenant list is reloaded at most every ten minutes,
 * when a getter notices the cache has aged. The active and available lists are built lazily on
 * first read and cleared on any change, so the next read rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.IoC;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;
// ReSharper disable LoopCanBePartlyConvertedToQuery

namespace Torlenex.Projects.InterCompanyExchange.Services.Impl;

internal class JtlSyncTenantService(IJtlWawiDatabaseService jtlWawiDatabaseService, ITypeFactory typeFactory) : SyncTenantServiceBase
{
    #region Felder
    /// <summary>
    /// Active tenant ids boxed as objects. RefreshAsync rebuilds this list as saved settings ids
    /// plus _newIds minus _deletedIds, so pending changes stay in effect across reloads until
    /// SaveAsync.
    /// </summary>
    private readonly IList<object> _activeTenantIds = new List<object>();
    private readonly IList<ISyncTenant> _activeTenants = new List<ISyncTenant>();
    private readonly IList<ISyncTenant> _availableTenants = new List<ISyncTenant>();
    private readonly TimeSpan _cacheTimeout = TimeSpan.FromSeconds(10 * 60);
    /// <summary>
    /// Pending deactivations and activations (_newIds below). Each id is kept in at most one of the
    /// two lists, because activating removes it from the other and deactivating does the same.
    /// </summary>
    private readonly IList<object> _deletedIds = new List<object>();
    private readonly IList<object> _newIds = new List<object>();
    private readonly IList<IMandant> _tenants = new List<IMandant>();
    private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService = jtlWawiDatabaseService;
    private readonly ITypeFactory _typeFactory = typeFactory;
    /// <summary>
    /// MinValue makes the first RefreshIfNeededAsync call always reload.
    /// </summary>
    private DateTime _lastTenantsRefresh = DateTime.MinValue;
    #endregion

    #region Methoden
    public override async Task<IReadOnlyCollection<ISyncTenant>> GetAvailableTenantsAsync(CancellationToken cancellationToken = new())
    {
        await RefreshIfNeededAsync(cancellationToken);
        if (!_availableTenants.Any())
        {
            // Left outer join against the saved settings ids: a tenant with no match gets the int
            // default 0 for j, so the where clause keeps only tenants not in the saved list.
            // Pending activations are not consulted here.
            _availableTenants.AddRange((from tenant in _tenants
                                        join temp in Settings.Default.ActiveTenants on tenant.MandantID equals temp into gj
                                        from j in gj.DefaultIfEmpty()
                                        where j == 0
                                        select _typeFactory.CreateInstanceWithParametersAndAutoCompletion<SyncTenant>(tenant, false)));
        }

        return _availableTenants.ToList().AsReadOnly();
    }

    public override async Task<IReadOnlyCollection<ISyncTenant>> GetActiveTenantsAsync(CancellationToken cancellationToken = new())
    {
        await RefreshIfNeededAsync(cancellationToken);
        if (!_activeTenants.Any())
        {
            var currentTenant = 0;
            // Licensing follows join order: with a license count of 2 and three active tenants,
            // the counter gives 1, 2 and 3, so only the third is created with IsLicensed false.
            var totalTenants = LicenseCache.GetTenantsCount();
            _activeTenants.AddRange(from tenant in _tenants
                                    join activeTenantId in _activeTenantIds on tenant.MandantID equals (int)activeTenantId
                                    select _typeFactory.CreateInstanceWithParametersAndAutoCompletion<SyncTenant>(tenant, ++currentTenant <= totalTenants));
        }

        return _activeTenants.ToList().AsReadOnly();
    }

    public override async Task<IMandant> GetJtlTenant(ISyncTenant tenant, CancellationToken cancellationToken = new())
    {
        await Task.Yield();
        // Reads the cache without refreshing. It returns null if the id is not loaded and throws
        // if two tenants share the id.
        return _tenants.SingleOrDefault(x => x.MandantID == tenant.Id);
    }

    public override async Task ActivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = new())
    {
        await Task.Yield();
        _activeTenantIds.Add(tenant.Id);
        _newIds.Add(tenant.Id);
        // Dropping both built lists makes the next getter rebuild them from the changed ids.
        _activeTenants.Clear();
        _availableTenants.Clear();

        if (_deletedIds.Contains(tenant.Id))
        {
            _deletedIds.Remove(tenant.Id);
        }
    }

    public override async Task DeactivateTenantAsync(ISyncTenant tenant, CancellationToken cancellationToken = new())
    {
        await Task.Yield();
        _activeTenantIds.Remove(tenant.Id);
        _deletedIds.Add(tenant.Id);
        _activeTenants.Clear();
        _availableTenants.Clear();

        if (_newIds.Contains(tenant.Id))
        {
            _newIds.Remove(tenant.Id);
        }
    }

    public override async Task SaveAsync(CancellationToken cancellationToken = new())
    {
        await Task.Yield();
        Settings.Default.ActiveTenants.Clear();
        // Only boxed ints are written back; ids of any other type are dropped from the saved list.
        Settings.Default.ActiveTenants.AddRange(_activeTenantIds.OfType<int>());
        Settings.Default.Save();
        _newIds.Clear();
        _deletedIds.Clear();
        // Reloading after the pending lists are cleared rebuilds the active ids from the settings
        // that were just saved.
        await RefreshAsync(cancellationToken).ConfigureAwait(false);
    }

    public override async Task RefreshAsync(CancellationToken cancellationToken = new())
    {
        await Task.Yield();
        using var jtlContext = _jtlWawiDatabaseService.GetElementByDefaultTenant<IMainService>();
        _tenants.Clear();
        _activeTenantIds.Clear();
        _availableTenants.Clear();
        _activeTenants.Clear();

        _tenants.AddRange(jtlContext.Tenants.ToArray());
        _lastTenantsRefresh = DateTime.UtcNow;
        _activeTenantIds.AddRange(Settings.Default.ActiveTenants.Select(x => (object)x));
        // Pending activations are added after the saved ids, and pending deactivations are then
        // removed, so a deactivation overrides a saved id.
        _activeTenantIds.AddRange(_newIds);

        foreach (var deletedId in _deletedIds)
        {
            _activeTenantIds.Remove(deletedId);
        }
    }
    #endregion

    #region interne Methoden
    private async Task RefreshIfNeededAsync(CancellationToken cancellationToken = new())
    {
        // The cache counts as stale once ten minutes have passed since the last reload.
        if (_lastTenantsRefresh.Add(_cacheTimeout) < DateTime.UtcNow)
        {
            await RefreshAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    public override async Task<int> GetActiveTenantsCountAsync(CancellationToken cancellationToken = new())
    {
        await RefreshIfNeededAsync(cancellationToken).ConfigureAwait(false);
        var tenants = await GetActiveTenantsAsync(cancellationToken).ConfigureAwait(false);
        return tenants.Count;
    }
    #endregion

    #region interne Klassen
    private class SyncTenant(IMandant tenant, bool isLicensed = true) : SyncTenantBase
    {
        #region Eigenschaften
        public override int Id => tenant.MandantID;
        public override string Name => tenant.Name;
        public override bool IsLicensed { get; } = isLicensed;
        #endregion
    }
    #endregion
}
