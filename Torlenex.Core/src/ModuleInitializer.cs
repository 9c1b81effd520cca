/*
 * Runs the core service initiator, then the product filter initiator, against the global default
 * service locator.
 */
using Catel.IoC;
using Torlenex.Core.Services.Implementation;
using Torlenex.Core.Store.Filter;

public static class ModuleInitializer
{
    public static void Initialize()
    {
        var container = ServiceLocator.Default;
        var coreInit = new CoreServiceInitiator();
        var productFilterInit = new ProductFilterInitiator();
        coreInit.Initialize(container);
        productFilterInit.Initialize(container);
    }
}
