/*
 * Abstract service base for a custom mapper service. It covers starting a configuration scope or a
 * mapping scope for a supplier, each with an optional configurator callback, and saving or
 * cancelling pending changes. Every operation is asynchronous, accepts an optional cancellation
 * token, and is implemented only in derived classes.
 */
using Catel;
using JetBrains.Annotations;
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.MVVM;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils.Service;
using Catel.Logging;
using Catel.Services;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class SourceEntityCustomMapperServiceBase : ServiceBase, ISourceEntityCustomMapperService
    {
        /// <inheritdoc />
        public abstract Task CancelChangesAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <inheritdoc />
        public abstract Task SaveChangesAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <inheritdoc />
        public abstract Task<ISourceEntityCustomMapperScope> StartEntityConfigurationScopeAsync([NotNull] SupplierModel supplier,
            [CanBeNull] Action<IEntityConfigurator> configurator, CancellationToken cancellationToken = default(CancellationToken));

        /// <inheritdoc />
        public abstract Task<ISourceEntityMappingScope> StartEntityMappingScopeAsync([NotNull] SupplierModel supplier,
            [CanBeNull] Action<IEntityConfigurator> configurator, CancellationToken cancellationToken = default(CancellationToken));
    }
}
