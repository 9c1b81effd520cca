/*
 * Tests for core plug-in startup, checked through static recorders that every test plug-in writes
 * to when it is started or shut down. `HostMefModuleService` serves a fixed set of plug-in types
 * from the shared default locator to `CorePluginIntializerService`. The tests read the order,
 * flags and contexts that the initializer hands to the plug-ins, and check the errors that it and
 * `PluginSorterServiceImpl` report. Because the recorders are static, results pile up across
 * tests: only the first test clears `Started`, and the others assert only presence or absence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Plugin;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using System.ComponentModel.Composition.Hosting;
using Xunit;

namespace Torlenex.Core.Tests
{
    // Core plugins exported from this test assembly; the host's MEF service finds them beside the test.
    public abstract class RecordingCorePlugin : BaseCorePlugin
    {
        /// <summary>
        /// Each plug-in records its concrete type name here, so the list order is the order in
        /// which the initializer called `InitializePluginInternalAsync`.
        /// </summary>
        public static readonly List<string> Started = new List<string>();
        /// <summary>
        /// Filled by `ShutdownAsync`, so the first test can compare the stop order with the start
        /// order.
        /// </summary>
        public static readonly List<string> Stopped = new List<string>();
        /// <summary>
        /// Keyed by type name, so a plug-in started again in a later test overwrites its own entry
        /// instead of adding a duplicate.
        /// </summary>
        public static readonly Dictionary<string, bool> Incompatible = new Dictionary<string, bool>();
        public static readonly Dictionary<string, IApplicationContext> Contexts = new Dictionary<string, IApplicationContext>();
        /// <summary>
        /// All test plug-ins share this group, so the dependencies below can point at one another
        /// by identity within the same group.
        /// </summary>
        public static readonly Guid TestGroup = Guid.Parse("6C1D5C4E-0E8A-4C5B-9D55-2F1A6E0B9A01");

        public override Guid Group => TestGroup;

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            Started.Add(GetType().Name);
            // This stores the container's verdict rather than computing one, so the test sees
            // exactly what the initializer decided for each plug-in.
            Incompatible[GetType().Name] = pluginContainer.IsIncompatible;
            Contexts[GetType().Name] = pluginContainer.ApplicationContext;
            return Task.CompletedTask;
        }

        public override Task ShutdownAsync(CancellationToken cancellationToken)
        {
            Stopped.Add(GetType().Name);
            return Task.CompletedTask;
        }
    }

    [Export(typeof(ICorePlugin))]
    public class LowPriorityPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000001");
        /// <summary>
        /// With no dependencies, this plug-in is placed by priority alone: 10 puts it after
        /// `HighPriorityPlugin` at 200.
        /// </summary>
        public override byte InitPriority => 10;
    }

    [Export(typeof(ICorePlugin))]
    public class HighPriorityPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000002");
        public override byte InitPriority => 200;
        // No version of this application satisfies the range: the plugin starts, told it is incompatible.
        public override Torlenex.Utils.Versioning.VersionRange CompatiblityVersions => Torlenex.Utils.Versioning.VersionRange.Parse("[999.0,1000.0)");
    }

    [Export(typeof(ICorePlugin))]
    public class DependentPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000003");
        /// <summary>
        /// The highest priority of the set, yet the first test expects this plug-in last, because
        /// its dependency on identity ...0001 (`LowPriorityPlugin`) has to start first.
        /// </summary>
        public override byte InitPriority => 255;
        public override IEnumerable<PluginDependencyIdentifier> Dependencies => new[] { new PluginDependencyIdentifier(Guid.Parse("11111111-0000-0000-0000-000000000001"), TestGroup) };
    }

    [Export(typeof(ICorePlugin))]
    public class MissingDependencyPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000004");
        /// <summary>
        /// No test plug-in carries identity ...00FF, so this dependency can never be met and the
        /// plug-in is reported instead of started.
        /// </summary>
        public override IEnumerable<PluginDependencyIdentifier> Dependencies => new[] { new PluginDependencyIdentifier(Guid.Parse("11111111-0000-0000-0000-0000000000FF"), TestGroup) };
    }

    [Export(typeof(ICorePlugin))]
    public class AlreadyRunningPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000005");

        /// <summary>
        /// The first test expects this exception to leave `Initialize` rather than be collected in
        /// the errors dictionary.
        /// </summary>
        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
            => throw new Torlenex.Core.Services.ApplicationAlwaysRunningException("läuft bereits");
    }

    // Core plugins that declare the contexts they start in, as the trigger server (service) and the shell (desktop) do.
    [Export(typeof(ICorePlugin))]
    public class ServiceOnlyPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000006");
        /// <summary>
        /// Started only when the host passes the service context; the third test checks this
        /// alongside the desktop-only plug-in.
        /// </summary>
        public override IEnumerable<IApplicationContext> CompatiblityContexts => new[] { ApplicationContext.ServiceApplicationContext };
    }

    [Export(typeof(ICorePlugin))]
    public class DesktopOnlyPlugin : RecordingCorePlugin
    {
        public override Guid Identity => Guid.Parse("11111111-0000-0000-0000-000000000007");
        public override IEnumerable<IApplicationContext> CompatiblityContexts => new[] { ApplicationContext.DesktopApplicationContext };
    }

    // Stand-in for the host's MEF service (the real one scans plug-in folders): exports of the given types.
    internal class HostMefModuleService : Catel.Services.ServiceBase, IMefModuleService
    {
        /// <summary>
        /// Built over a `TypeCatalog`, so the exports are exactly the types passed in, whatever
        /// paths are given.
        /// </summary>
        private readonly CompositionContainer _container;

        public HostMefModuleService(params Type[] parts) => _container = new CompositionContainer(new TypeCatalog(parts));

        /// <summary>
        /// The initialize and refresh methods do nothing, so scanning never adds to or replaces the
        /// fixed catalog.
        /// </summary>
        public void Initialize(params string[] paths) { }
        public void Initialize(bool includeAppBasePath, params string[] paths) { }
        public void Refresh() { }
        /// <summary>
        /// `contractName` is ignored: exports are looked up by type `T` only.
        /// </summary>
        public IEnumerable<Lazy<T>> GetExports<T>(string contractName = null) => _container.GetExports<T>();
        public IEnumerable<T> GetExportedValues<T>(string contractName = null) => _container.GetExportedValues<T>();
        public T GetExportedValue<T>(string contractName = null) => _container.GetExportedValue<T>();
        public void Dispose() => _container.Dispose();
    }

    public class PluginInitializationTests
    {
        [Fact]
        public async Task Core_plugins_start_by_priority_then_dependencies_and_stop_in_reverse()
        {
            // The sorter comes from Core's module initializer, as in the host.
            var locator = ServiceLocator.Default;
            // Each test registers its own module service on the shared default locator before it
            // builds an initializer, so the initializer sees only the plug-ins named here.
            locator.RegisterInstance<IMefModuleService>(new HostMefModuleService(typeof(LowPriorityPlugin), typeof(HighPriorityPlugin), typeof(DependentPlugin), typeof(MissingDependencyPlugin)));
            var progress = new List<decimal>();
            // Started is static, so it is cleared before an exact-order assertion; otherwise
            // plug-ins recorded by other tests would appear.
            RecordingCorePlugin.Started.Clear();

            var service = new CorePluginIntializerService();
            // No context is passed, which is why the plug-ins are expected to receive
            // `DefaultApplicationContext`. The callback collects the progress values, and the last
            // one must reach 100.
            await service.Initialize(locator, (p, name) => progress.Add(p), new Dictionary<ICorePlugin, IList<string>>());

            // Plugins without dependencies by descending priority, then the dependent one after its dependency;
            // the one whose dependency is missing is left out.
            Assert.Equal(new[] { nameof(HighPriorityPlugin), nameof(LowPriorityPlugin), nameof(DependentPlugin) }, RecordingCorePlugin.Started);
            // `HighPriorityPlugin`'s range [999.0,1000.0) is expected to exclude the running
            // application, yet the plug-in was still started, with `IsIncompatible` set to true.
            Assert.True(RecordingCorePlugin.Incompatible[nameof(HighPriorityPlugin)]);
            Assert.False(RecordingCorePlugin.Incompatible[nameof(LowPriorityPlugin)]);
            // Started without a context (as the add-ins start them), the plugins get the default one.
            Assert.Same(ApplicationContext.DefaultApplicationContext, RecordingCorePlugin.Contexts[nameof(DependentPlugin)]);
            Assert.Equal(100m, progress.Last());

            await service.Shutdown();
            // The stop order is the start order reversed: `DependentPlugin` stops before the
            // plug-in it depends on.
            Assert.Equal(new[] { nameof(DependentPlugin), nameof(LowPriorityPlugin), nameof(HighPriorityPlugin) }, RecordingCorePlugin.Stopped);
        }

        [Fact]
        public async Task An_already_running_application_ends_the_start_for_the_host()
        {
            var locator = ServiceLocator.Default;
            locator.RegisterInstance<IMefModuleService>(new HostMefModuleService(typeof(AlreadyRunningPlugin)));

            await Assert.ThrowsAsync<Torlenex.Core.Services.ApplicationAlwaysRunningException>(
                () => new CorePluginIntializerService().Initialize(locator, (p, name) => { }, new Dictionary<ICorePlugin, IList<string>>(), ApplicationContext.ServiceApplicationContext));
        }

        [Fact]
        public async Task Core_plugins_start_only_in_the_contexts_they_declare()
        {
            var locator = ServiceLocator.Default;
            locator.RegisterInstance<IMefModuleService>(new HostMefModuleService(typeof(ServiceOnlyPlugin), typeof(DesktopOnlyPlugin)));

            // With the service context passed, only `ServiceOnlyPlugin` matches its declared
            // contexts.
            await new CorePluginIntializerService().Initialize(locator, (p, name) => { }, new Dictionary<ICorePlugin, IList<string>>(), ApplicationContext.ServiceApplicationContext);

            Assert.Contains(nameof(ServiceOnlyPlugin), RecordingCorePlugin.Started);
            Assert.DoesNotContain(nameof(DesktopOnlyPlugin), RecordingCorePlugin.Started);
        }

        [Fact]
        public async Task A_missing_dependency_is_reported_to_the_caller()
        {
            var locator = ServiceLocator.Default;
            locator.RegisterInstance<IMefModuleService>(new HostMefModuleService(typeof(MissingDependencyPlugin)));
            var errors = new Dictionary<ICorePlugin, IList<string>>();

            // The missing dependency does not throw; it lands in the caller's dictionary.
            await new CorePluginIntializerService().Initialize(locator, (p, name) => { }, errors);

            // Exactly one entry, keyed by the plug-in instance that could not be placed.
            Assert.IsType<MissingDependencyPlugin>(Assert.Single(errors).Key);
        }

        [Fact]
        public void Sorter_reports_a_missing_dependency_and_keeps_the_newest_version_once()
        {
            var errors = new Dictionary<RecordingCorePlugin, IList<string>>();
            var missing = new MissingDependencyPlugin();
            // The two `LowPriorityPlugin` instances share one identity, so the sorter keeps one of
            // them. The plug-in with the missing dependency is dropped from the output and gets
            // one message instead.
            var sorted = new PluginSorterServiceImpl().SortPlugins(new RecordingCorePlugin[] { missing, new LowPriorityPlugin(), new LowPriorityPlugin() }, errors).ToList();

            Assert.Equal(new[] { nameof(LowPriorityPlugin) }, sorted.Select(x => x.GetType().Name));
            Assert.Contains("fehlt", Assert.Single(errors[missing]));
        }
    }
}
