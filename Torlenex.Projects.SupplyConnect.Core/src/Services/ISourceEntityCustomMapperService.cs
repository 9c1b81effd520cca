/*
 * Contracts for custom entity mapping per supplier. The service opens either a configuration scope
 * or a mapping scope for a supplier, and each scope is shaped by an IEntityConfigurator callback.
 * Saving and cancelling changes are separate calls on the service. A configuration scope is
 * disposable, sets entity defaults through a builder callback, and can create a view model for
 * editing them.
 */
using Catel;
using Catel.MVVM;
using Catel.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface ISourceEntityCustomMapperScope : IDisposable
    {
        Task ConfigureDefaultsAsync<TEntityType>(Action<IDefaultEntityConfigBuilder<TEntityType>> builder)
            where TEntityType : class;
        IViewModel CreateConfigurationViewModel();
    }
    public interface ISourceEntityCustomMapperService : IService
    {
        Task<ISourceEntityCustomMapperScope> StartEntityConfigurationScopeAsync(SupplierModel supplier, Action<IEntityConfigurator> configurator, CancellationToken cancellationToken = default);
        Task<ISourceEntityMappingScope> StartEntityMappingScopeAsync(SupplierModel supplier, Action<IEntityConfigurator> configurator, CancellationToken cancellationToken = default);
        Task CancelChangesAsync(CancellationToken cancellationToken = default);
        Task SaveChangesAsync(CancellationToken cancellationToken = default);
    }
}
