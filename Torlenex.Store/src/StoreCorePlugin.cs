/*
 * Registers the store's caches and bill-of-material services in the Catel service locator when the
 * core plugin system initializes it, unless the container reports the plugin as incompatible. The
 * class is exported through MEF as an ICorePlugin, so it is discovered by export, not by a direct
 * reference. Each registration is skipped if a registration already exists, so earlier
 * registrations take precedence. All registrations are transient, giving each resolve a new
 * instance.
 */
using Catel.IoC;
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Plugin;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Services;
using Torlenex.Store.Caches;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Store
{

    [Export(typeof(ICorePlugin))]
    public class StoreCorePlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("5EEF8CC9-1590-45F0-A0F3-F6521E16B965");

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator,IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            if (pluginContainer.IsIncompatible)
            {
                // An incompatible container gets no registrations; the short delay still returns a
                // task that honours cancellation.
                return Task.Delay(10, cancellationToken);
            }
            serviceLocator.RegisterTypeIfNotYetRegistered<IManufactorCache, ManufactorCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<ICommodityGroupCache, CommodityGroupCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<IProductStateCache, ProductStateCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<ISalesUnitCache, SalesUnitCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<IShippingClassCache, ShippingClassCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<ILanguageCache, LanguageCache>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<IProductFeatureService, ProductFeatureService>(RegistrationType.Transient);

            // Bill-of-material services share one interface and are told apart by their
            // BillOfMaterialType tag.
            serviceLocator.RegisterTypeIfNotYetRegisteredWithTag<IBillOfMaterialService, DefaultBillOfMaterialStoreService>(BillOfMaterialType.Default, RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegisteredWithTag<IBillOfMaterialService, VirtualBillOfMaterialAttributeFieldService>(BillOfMaterialType.Virtual, RegistrationType.Transient);
            // The same virtual service is also registered under its JTL-Wawi-specific interface,
            // so both interfaces can resolve it with the Virtual tag.
            serviceLocator.RegisterTypeIfNotYetRegisteredWithTag<IVirtualJtlWawiBillOfMaterialService, VirtualBillOfMaterialAttributeFieldService>(BillOfMaterialType.Virtual, RegistrationType.Transient);

            // The returned delay is cancelled if the token is cancelled before 500 ms pass.
            return Task.Delay(500, cancellationToken);
        }
    }
}
