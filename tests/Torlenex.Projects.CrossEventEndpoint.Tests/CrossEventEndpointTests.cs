/*
 * Loads the workflow core plug-in as the host does, through a MEF catalog and
 * InitializePluginAsync on the default service locator, then resolves the action queue it
 * registers. The database settings point at a closed local port, so initialisation and queued work
 * must fail with SQL errors. A second test checks how listener URIs are built per object type: a
 * given object id is inserted, an empty id becomes a placeholder, and a null id becomes a template
 * expression that depends on the type. Each test calls LoadPlugin first, because it fills the
 * locator that the plug-in reads.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.ServiceModel.Web;
using System.Threading;
using Catel.IoC;
using QuareZo.CrossEvent.Endpoint.Core;
using QuareZo.CrossEvent.Endpoint.Core.Enums;
using Torlenex.Core.Plugin;
using Torlenex.Projects.CrossEventEndpoint;
using Xunit;

namespace Torlenex.Projects.CrossEventEndpoint.Tests
{
    public class CrossEventEndpointTests
    {
        /// <summary>
        /// A fixed listener id that the expected URI contains verbatim.
        /// </summary>
        private static readonly Guid Listener = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");

        /// <summary>The host finds the core plug-in through MEF and initialises it; it then brings up the endpoint database.</summary>
        private static IActionQueueService LoadPlugin(out Exception initError)
        {
            // No SQL Server here: the store's connection is pointed at a closed port on this machine.
            Environment.SetEnvironmentVariable("bamboo_TestConnectionString", "Server=127.0.0.1,1;Connect Timeout=1;User=sa;Password=none");
            // The host fills the locator with Utils' services first; the profile file stays in a folder of the test's own.
            Torlenex.Utils.UtilsModule.UseUtils(ServiceLocator.Default);
            // Each load gets a new temporary folder, so profile files from separate loads do not
            // mix.
            ServiceLocator.Default.RegisterInstance<Torlenex.Utils.Service.IPathService>(new TempPathService(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "EndpointTests_" + Guid.NewGuid().ToString("N"))).FullName));
            // This profile also targets the closed port, so the connection settings from the
            // profile and from the environment both lead to an unreachable server.
            ServiceLocator.Default.ResolveType<Torlenex.SettingHelper.IDatabaseSettingsService>().LastProfile = new Torlenex.SettingHelper.SettingsProfile { ProfileName = "Test", DataSource = "127.0.0.1,1", Catalog = "QuareZo_WorkflowEndpoint", User = "sa", DecryptedPassword = "pw" };

            // The assembly also holds a System.AddIn add-in, whose attributes Mono cannot load: the catalog takes the plug-in type.
            var container = new CompositionContainer(new TypeCatalog(typeof(WorkflowCorePlugin)));
            // Single fails unless the catalog exports exactly one ICorePlugin.
            var plugin = container.GetExportedValues<ICorePlugin>().Single();
            Assert.IsType<WorkflowCorePlugin>(plugin);

            // Record.Exception keeps the initialisation error instead of failing here, so the
            // queue is still resolved afterwards and each test decides whether to inspect the
            // error.
            initError = Record.Exception(() => plugin.InitializePluginAsync(ServiceLocator.Default, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult());
            return ServiceLocator.Default.ResolveType<IActionQueueService>();
        }

        [Fact]
        public void CorePlugin_RegistersTheActionQueue_AndReachesForTheDatabase()
        {
            var queue = LoadPlugin(out var initError);

            Assert.Equal("ActionQueueService", queue.GetType().Name);
            // A second resolve returns the same object, so the queue is registered as one shared
            // instance.
            Assert.Same(queue, ServiceLocator.Default.ResolveType<IActionQueueService>());
            // The database cannot be reached, so initialising the store fails instead of passing silently.
            Assert.IsType<System.Data.SqlClient.SqlException>(initError);
            // Queue work goes to the same store and fails the same way.
            Assert.ThrowsAny<Exception>(() => queue.EnqueueExecutionAsync(EventObjektType.Order, "t1", 1, 7, new byte[] { 1 }, "json").GetAwaiter().GetResult());
        }

        [Fact]
        public void ListenerUri_FillsTheObjectIdTemplatePerObjectType()
        {
            var queue = LoadPlugin(out _);

            // With a null id, Customer gets a template for the internal customer number. The
            // doubled braces in the interpolated string yield two literal braces on each side, and
            // the Json format gives the .json suffix.
            Assert.Equal(
                $"http://localhost:8080/WorkflowEndpoint/v1/t1/Customer/2/{{{{ Vorgang.InterneKundennummer }}}}/{Listener}/tr.json",
                queue.GenerateListenerUriText("t1", null, EventObjektType.Customer, 2, WebMessageFormat.Json, Listener));
            // An empty id gives the #OBJECTID# placeholder, and Xml gives .xml; with no listener
            // id the URI has no listener segment.
            Assert.Equal(
                "http://localhost:8080/WorkflowEndpoint/v1/t1/Offer/3/#OBJECTID#/tr.xml",
                queue.GenerateListenerUriText("t1", "", EventObjektType.Offer, 3, WebMessageFormat.Xml));
            // A given id is inserted unchanged, and without a format argument the suffix is .json.
            Assert.Equal(
                "http://localhost:8080/WorkflowEndpoint/v1/t1/Product/1/42/tr.json",
                queue.GenerateListenerUriText("t1", "42", EventObjektType.Product, 1));
            // For Order, the null-id template begins with a capture block; only the text after the
            // type and number segments is compared.
            Assert.StartsWith("{% capture orderIdSql", queue.GenerateListenerUriText("t1", null, EventObjektType.Order, 1).Split(new[] { "/v1/t1/Order/1/" }, StringSplitOptions.None)[1]);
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

        /// <summary>
        /// Program data, logs and licences all go to the given folder, and the program path is the
        /// test's base directory. The cloud-folder and temporary-file helpers throw
        /// NotSupportedException if they are called.
        /// </summary>
        private sealed class TempPathService : Torlenex.Utils.Service.PathServiceBase
        {
            public TempPathService(string folder) => ProgramDataPath = folder;
            public override string LogPath => ProgramDataPath;
            public override string BaseProgramPath => AppDomain.CurrentDomain.BaseDirectory;
            public override string ProgramDataPath { get; }
            public override string LicensePath => ProgramDataPath;
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out System.IO.DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out System.IO.FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }
    }
}
