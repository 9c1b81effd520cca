/*
 * Shipment import contract plus extensions that open a configuration window for a chosen provider
 * type. Each extension resolves IVisualizerService through the service's own dependency resolver
 * and asks the service for a view model for TConfigurationProvider. It then shows that view model
 * and reads the configuration back from it. The two extensions differ only in calling
 * ShowWindowAsync or ShowWindowDialogAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public interface IShipmentImportService : IService
    {
        bool IsShipmentConfigurationAvailable { get; }

        IShipmentViewModel CreateShipmentConfigurationViewModel<TConfigurationProvider>(string shipmentConfiguration = null) where TConfigurationProvider : IShipmentImportConfigurationProvider;

        Task<IReadOnlyCollection<IDeliveryMethod>> GetAvailableDeliveryMethodsAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        Task ProcessShipmentInformationAsync(object tenantIdentifier, Action<IShipmentBuilder> shipmentImportBuilder, string shipmentConfiguration, CancellationToken cancellationToken = default(CancellationToken));
    }

    public static class ShipmentImportServiceExtensions
    {
        public static async Task<string> OpenShipmentConfigurationWindowAsync<TConfigurationProvider>(this IShipmentImportService shipmentImportService, string shipmentConfiguration = null, CancellationToken cancellationToken = default(CancellationToken)) where TConfigurationProvider : IShipmentImportConfigurationProvider
        {
            if (shipmentImportService == null)
            {
                throw new ArgumentNullException(nameof(shipmentImportService));
            }

            // The visualizer comes from the service's resolver, not from a parameter, so callers
            // need only the service instance.
            var visualizerService = shipmentImportService.GetDependencyResolver().Resolve<IVisualizerService>();
            // In ShipmentImportServiceBase, a non-empty configuration string lets a provider that
            // can handle it win even when it is not TConfigurationProvider.
            var viewModel = shipmentImportService.CreateShipmentConfigurationViewModel<TConfigurationProvider>(shipmentConfiguration);
            var result = await visualizerService.ShowWindowAsync(viewModel).ConfigureAwait(false);
            // Only an explicit true result returns the configuration. A false or null result both
            // return null, so callers cannot tell the two apart.
            return result == true ? viewModel.GetShipmentConfiguration() : null;
        }

        public static async Task<string> OpenShipmentConfigurationWindowDialogAsync<TConfigurationProvider>(this IShipmentImportService shipmentImportService, string shipmentConfiguration = null, CancellationToken cancellationToken = default(CancellationToken)) where TConfigurationProvider : IShipmentImportConfigurationProvider
        {
            if (shipmentImportService == null)
            {
                throw new ArgumentNullException(nameof(shipmentImportService));
            }

            var visualizerService = shipmentImportService.GetDependencyResolver().Resolve<IVisualizerService>();
            var viewModel = shipmentImportService.CreateShipmentConfigurationViewModel<TConfigurationProvider>(shipmentConfiguration);
            // Uses the modal dialog call; otherwise identical to the method above.
            var result = await visualizerService.ShowWindowDialogAsync(viewModel).ConfigureAwait(false);
            return result == true ? viewModel.GetShipmentConfiguration() : null;
        }
    }
}
