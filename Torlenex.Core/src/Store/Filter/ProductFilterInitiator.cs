/*
 * Registers the product filter system by passing the service locator to CoreModule during
 * initialisation.
 */
using Catel.IoC;

namespace Torlenex.Core.Store.Filter
{
    internal class ProductFilterInitiator : IServiceLocatorInitializer
    {
        public void Initialize(IServiceLocator serviceLocator)
        {
            CoreModule.UseQuareZoProductFilterSystem(serviceLocator);
        }
    }
}
