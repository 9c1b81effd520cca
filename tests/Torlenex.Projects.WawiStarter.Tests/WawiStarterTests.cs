/*
 * Two tests start WawiStarter plug-ins on the shared default locator, as the service host does.
 * The first finds the connector core plug-in through MEF, initialises it and checks what it
 * registers. It then checks that a shipment import built with null dependencies rejects bad
 * arguments before doing any work. The second starts the WSvcCtrl plug-in, registers a message
 * service that records each text, and saves the settings view model with an address that is not
 * http. Both tests use ServiceLocator.Default, so what one registers stays in place for the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.WawiStarter.Providers;
using Torlenex.Projects.WawiStarter.ViewModels;
using Torlenex.QuareZo.WSvcCtrl;
using Torlenex.Utils;
using Torlenex.Utils.Json;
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
            // The catalog holds only this one type, so Single() also asserts that it exports
            // exactly one ICorePlugin.
            var plugin = new CompositionContainer(new TypeCatalog(typeof(WawiConnectorCorePlugin))).GetExportedValues<ICorePlugin>().Single();
            await plugin.InitializePluginAsync(locator, new PluginContainerStandIn(), CancellationToken.None);
            Assert.True(locator.IsTypeRegistered<IShipmentImportService>());
            Assert.True(locator.IsTypeRegistered<IWawiConnectorConfigurationService>());
            // The sync provider is checked through the provider resolver's registration info, not
            // through the locator, because it is registered with the resolver.
            Assert.Contains(locator.ResolveType<IProviderResolverService>().GetRegistrationInfo(typeof(ICustomerSyncProvider)), x => x.ImplementingType == typeof(JtlCustomerSyncProvider));

            var import = new JtlShipmentImportService(null, null, null);
            // The three calls each break one argument in turn: a null first argument, then a null
            // callback, then an empty carrier name, which gives ArgumentException rather than
            // ArgumentNullException.
            await Assert.ThrowsAsync<ArgumentNullException>(() => import.ProcessShipmentInformationAsync(null, b => { }, "DHL"));
            await Assert.ThrowsAsync<ArgumentNullException>(() => import.ProcessShipmentInformationAsync(1, null, "DHL"));
            await Assert.ThrowsAsync<ArgumentException>(() => import.ProcessShipmentInformationAsync(1, b => { }, ""));
        }

        /// <summary>An address the user types without "http://" or with another scheme is refused on save with the same error as a connector that does not answer.</summary>
        [Theory]
        [InlineData("quarezo-host/cn")]
        [InlineData("ftp://quarezo-host/cn")]
        public async Task SettingsSave_WithAnAddressThatIsNoHttpAddress_ShowsTheErrorAndReturnsFalse(string address)
        {
            var locator = ServiceLocator.Default;
            locator.UseUtils();
            await new WSvcCtrlPlugin().InitializePluginAsync(locator, new PluginContainerStandIn(), CancellationToken.None);
            var messages = new RecordingMessageService();
            // The same recorder goes into the locator and into the view model, so a message shown
            // through either route lands in one list.
            locator.RegisterInstance<IMessageService>(messages);
            var viewModel = new WawiSettingsViewModel(new LanguageService(), new InstallationService(new JsonSerializerService()), messages)
            {
                AllowToChangeConnectorAdress = true,
                QuareZoConnectorHostBaseUrl = address
            };

            Assert.False(await viewModel.SaveViewModelAsync());
            // Assert.Single also proves the error was shown only once; this is the same text a
            // connector that does not answer produces.
            Assert.Equal("Der Connector Endpunkt konnte nicht gespeichert werden. L\u00e4uft der Dienst?", Assert.Single(messages.Shown));
        }

        private sealed class RecordingMessageService : IMessageService
        {
            public List<string> Shown { get; } = new List<string>();

            /// <summary>
            /// Every IMessageService overload routes here. Each records its text, or the
            /// exception's message, and answers OK, so nothing waits on a user.
            /// </summary>
            private Task<MessageResult> Show(string message)
            {
                Shown.Add(message);
                return Task.FromResult(MessageResult.OK);
            }

            public Task<MessageResult> ShowAsync(string message, string caption = "", MessageButton button = MessageButton.OK, MessageImage icon = MessageImage.None) => Show(message);
            public Task<MessageResult> ShowErrorAsync(string message, string caption = "") => Show(message);
            public Task<MessageResult> ShowErrorAsync(Exception exception) => Show(exception.Message);
            public Task<MessageResult> ShowWarningAsync(string message, string caption = "") => Show(message);
            public Task<MessageResult> ShowInformationAsync(string message, string caption = "") => Show(message);
        }

        /// <summary>
        /// An empty container: no plug-ins initialised, a null application context and version, and
        /// a reload flag the plug-in may set. Its event keeps no handlers.
        /// </summary>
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
