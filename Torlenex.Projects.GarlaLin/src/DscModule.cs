/*
 * Registers the delivery-state serializer with Catel's service locator, leaving any existing
 * registration untouched.
 */
using Catel.IoC;
using Torlenex.Projects.GarlaLin.Services;

namespace Torlenex.Projects.GarlaLin
{
    internal class DscModule : IServiceLocatorInitializer
    {
        public void Initialize(IServiceLocator serviceLocator) => serviceLocator.RegisterTypeIfNotYetRegistered<IDeliveryStateSerializerService, DeliveryStateSerializerService>();
    }
}
