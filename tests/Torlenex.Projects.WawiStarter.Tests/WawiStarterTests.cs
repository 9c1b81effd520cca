using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.WawiStarter.Providers;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Projects.WawiStarter.Tests
{
    public class WawiStarterTests
    {
        /// <summary>The connector core plug-in, found through MEF as the service host finds it, registers the shipment import and the customer sync provider.</summary>
        [Fact]
        public async Task CorePlugin_RegistersShipmentImport_WhichRejectsIncompleteCalls()
        {
            var locator = ServiceLocator.Default;
            locator.UseUtils();
            var plugin = new CompositionContainer(new TypeCatalog(typeof(WawiConnectorCorePlugin))).GetExportedValues<ICorePlugin>().Single();
            await plugin.InitializePluginAsync(locator, new PluginContainerStandIn(), CancellationToken.None);
            Assert.True(locator.IsTypeRegistered<IShipmentImportService>());
            Assert.True(locator.IsTypeRegistered<IWawiConnectorConfigurationService>());
            Assert.Contains(locator.ResolveType<IProviderResolverService>().GetRegistrationInfo(typeof(ICustomerSyncProvider)), x => x.ImplementingType == typeof(JtlCustomerSyncProvider));

            var import = new JtlShipmentImportService(null, null, null);
            await Assert.ThrowsAsync<ArgumentNullException>(() => import.ProcessShipmentInformationAsync(null, b => { }, "DHL"));
            await Assert.ThrowsAsync<ArgumentNullException>(() => import.ProcessShipmentInformationAsync(1, null, "DHL"));
            await Assert.ThrowsAsync<ArgumentException>(() => import.ProcessShipmentInformationAsync(1, b => { }, ""));
        }

        private sealed class PluginContainerStandIn : Torlenex.Utils.PluginSystem.IPluginContainer
        {
            public bool RequireContainerReload { get; set; }
            public bool IsIncompatible => false;
            public System.Collections.Generic.IEnumerable<Torlenex.Utils.PluginSystem.IPluginToken> InitializedPlugins => Enumerable.Empty<Torlenex.Utils.PluginSystem.IPluginToken>();
            public Torlenex.Utils.PluginSystem.IApplicationContext ApplicationContext => null;
            public Torlenex.Utils.Versioning.XSemVersion ApplicationVersion => null;
            public Torlenex.Utils.PluginSystem.FirstStartMode StartMode => default;
            public bool? ReallyFirstStart => false;
            public event EventHandler ReallyFirstStartChanged { add { } remove { } }
        }
    }
}
