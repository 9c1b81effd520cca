/*
 * Checks the workflow connector's core plug-in as the host sees it: loaded through a one-type MEF
 * catalog, initialised on the shared default locator, and asked for its language texts. After
 * initialisation, the management service interface must map to a transient registration of a type
 * named ActionQueueManagementService. A null plug-in container must raise ArgumentNullException.
 * The workflow-name template, formatted with a label, must give a fixed prefix followed by that
 * label.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using Catel.IoC;
using Catel.Services;
using QuareZo.CrossEvent.Endpoint.Core;
using Torlenex.Core.Plugin;
using Xunit;

namespace Torlenex.Projects.JtlWorkflow.Connector.Tests
{
    public class JtlWorkflowConnectorTests
    {
        /// <summary>The host finds the core plug-in through MEF, initialises it and registers its texts.</summary>
        [Fact]
        public void CorePlugin_RegistersTheManagementService_AndTheWorkflowNameTexts()
        {
            // The assembly also holds a System.AddIn add-in, whose attributes Mono cannot load: the catalog takes the (internal) plug-in type.
            var pluginType = typeof(AssemblyInfo).Assembly.GetType("Torlenex.Projects.JtlWorkflow.Connector.JtlWorkflowCorePlugin", true);
            // Single fails unless the one-type catalog yields exactly one ICorePlugin export.
            var plugin = new CompositionContainer(new TypeCatalog(pluginType)).GetExportedValues<ICorePlugin>().Single();
            Assert.Equal(Guid.Parse("003B24D5-370E-46AB-9375-F3EACAB95146"), plugin.Identity);

            // Blocking with GetAwaiter().GetResult() rethrows any failure as its original
            // exception rather than as an AggregateException.
            plugin.InitializePluginAsync(ServiceLocator.Default, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult();
            var registration = ServiceLocator.Default.GetRegistrationInfo(typeof(IActionQueueManangementService));
            Assert.Equal("ActionQueueManagementService", registration.ImplementingType.Name);
            // Transient means each resolve of the interface builds a new instance.
            Assert.Equal(RegistrationType.Transient, registration.RegistrationType);
            // This runs after the successful initialisation above, so the null-argument check is
            // exercised on an already initialised plug-in and the same locator.
            Assert.Throws<ArgumentNullException>(() => plugin.InitializePluginAsync(ServiceLocator.Default, null, CancellationToken.None).GetAwaiter().GetResult());

            // The service names a workflow from the template filled with the label of the object type and event.
            var languageService = new LanguageService();
            // RegisterLanguageSource is passed as a delegate, so every source the plug-in
            // registers lands in this LanguageService.
            plugin.InitializeLanguagesAsync(languageService.RegisterLanguageSource, CancellationToken.None).GetAwaiter().GetResult();
            var label = languageService.GetString("WorkflowConnector_Product_1_Label");
            Assert.False(string.IsNullOrEmpty(label));
            // The template must put {0} after the prefix and a space; for a label L the formatted
            // name is the prefix, a space and L.
            Assert.Equal("QuareZo " + label, string.Format(languageService.GetString("WorkflowConnector_WorkflowName"), label));
        }

        /// <summary>
        /// Minimal IPluginContainer: no initialised plug-ins, not incompatible, null context and
        /// version, default start mode, and an event that ignores every subscriber.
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
