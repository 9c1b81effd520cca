/*
 * Declares a provider for shipment import configurations stored as strings. It checks whether it
 * can handle a configuration, creates its view model, and resolves a delivery method for a tenant
 * with an optional forwarder and service type.
 */
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    public interface IShipmentImportConfigurationProvider : IProvider
    {
        bool CanHandleConfiguration(string shipmentConfiguration);

        IShipmentViewModel CreateConfigurationViewModel(string shipmentConfiguration);

        Task<Model.IDeliveryMethod> GetDeliveryMethodAsync(object tenantIdentifier, string shipmentConfiguration,
            string shippingForwarder = null, string shippingForwarderServiceType = null,
            CancellationToken cancellationToken = default);
    }
}
