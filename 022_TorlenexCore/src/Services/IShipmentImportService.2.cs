using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public interface IShipmentImportService: IService
    {
        /// <summary>
        /// Gets if a shipment configuration for the current instance is available.
        /// </summary>
        bool IsShipmentConfigurationAvailable { get; }

        /// <summary>
        /// The generic parameter selects which configuration provider builds the view model.
        /// </summary>
        IShipmentViewModel CreateShipmentConfigurationViewModel<TConfigurationProvider>(string shipmentConfiguration = null)
            where TConfigurationProvider : IShipmentImportConfigurationProvider;

        Task<IReadOnlyCollection<IDeliveryMethod>> GetAvailableDeliveryMethodsAsync(object tenantIdentifier, CancellationToken cancellationToken = default);

        /// <summary>
        /// The builder callback receives the shipment builder. The configuration string selects how
        /// the import is processed.
        /// </summary>
        Task ProcessShipmentInformationAsync(object tenantIdentifier, Action<IShipmentBuilder> shipmentImportBuilder, string shipmentConfiguration,
            CancellationToken cancellationToken = default);
    }
}
