/*
 * Abstract base for shipment configuration providers that joins ProviderBase with
 * IShipmentImportConfigurationProvider and leaves all three members to subclasses.
 * ShipmentImportServiceBase uses CanHandleConfiguration and the subclass type to pick which
 * provider's view model to create.
 */
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    public abstract class ShipmentImportConfigurationProviderBase : ProviderBase, IShipmentImportConfigurationProvider
    {
        public abstract IShipmentViewModel CreateConfigurationViewModel(string shipmentConfiguration);

        public abstract bool CanHandleConfiguration(string shipmentConfiguration);

        public abstract Task<IDeliveryMethod> GetDeliveryMethodAsync(object tenantIdentifier, string shipmentConfiguration, string shippingForwarder = null, string shippingForwarderServiceType = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
