using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Catel.IoC;
using Catel.Logging;
using NLog.Targets;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.QuareZo.Logging.Tests
{
    public class LoggingTests
    {
        /// <summary>
        /// The locator as the service host sets it up (UseUtils, SettingHelper); the logging client plug-in found
        /// through MEF and initialised in the service context. No database is configured, so NLog gets the local
        /// targets with the fallback rules.
        /// </summary>
        [Fact]
        public void ClientPlugin_ConfiguresNLog_AndRoutesCatelAndCommonLoggingToIt()
        {
            var programData = Path.Combine(Path.GetTempPath(), "LoggingTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(programData);
            ServiceLocator.Default.RegisterInstance<IPathService>(new TempPathService(programData));
            ServiceLocator.Default.UseUtils();
            // Mono runs a module initializer only once a class of the module is set up; the CLR on load.
            RuntimeHelpers.RunModuleConstructor(typeof(IDatabaseSettingsService).Module.ModuleHandle);
            RuntimeHelpers.RunModuleConstructor(typeof(Torlenex.SettingsProvider.ISettingStore).Module.ModuleHandle);

            var plugin = new CompositionContainer(new TypeCatalog(typeof(LoggingFrameworkClientPlugin))).GetExportedValues<ICorePlugin>().Single();
            Assert.Equal(220, plugin.InitPriority);
            plugin.InitializePluginAsync(ServiceLocator.Default, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult();

            Assert.IsType<NLogConfiguratorService>(ServiceLocator.Default.ResolveType<ILogConfiguratorService>());
            Assert.IsType<Common.Logging.NLog.NLogLoggerFactoryAdapter>(Common.Logging.LogManager.Adapter);
            var config = NLog.LogManager.Configuration;
            // A worker gets the UDP broadcaster, the console, debugger and trace output; without validated
            // database settings there is no database target.
            Assert.Equal(new[] { "consoleAsync", "debug", "networkTargetAsync", "trace" }, config.ConfiguredNamedTargets.Select(x => x.Name).OrderBy(x => x));
            // Fallback: every named target takes Info and above.
            Assert.Contains(config.LoggingRules, r => r.Targets.Any(t => t.Name == "consoleAsync") && r.IsLoggingEnabledForLevel(NLog.LogLevel.Info) && !r.IsLoggingEnabledForLevel(NLog.LogLevel.Debug));

            var memory = new MemoryTarget("memory") { Layout = "${logger}|${level}|${message}" };
            config.AddRuleForAllLevels(memory);
            NLog.LogManager.Configuration = config;

            Common.Logging.LogManager.GetLogger("Probe").Warn("common");
            Catel.Logging.LogManager.GetLogger(typeof(LoggingTests)).Warning("from catel");
            // RederictCatelLogging is off: Catel's talk about itself is dropped.
            Catel.Logging.LogManager.GetLogger(typeof(Catel.IoC.ServiceLocator)).Warning("catel internal");
            NLog.LogManager.Flush();

            Assert.Contains("Probe|Warn|common", memory.Logs);
            Assert.Contains(typeof(LoggingTests).FullName + "|Warn|from catel", memory.Logs);
            Assert.DoesNotContain(memory.Logs, x => x.Contains("catel internal"));
        }

        private sealed class TempPathService : PathServiceBase
        {
            public TempPathService(string folder) => ProgramDataPath = folder;
            public override string LogPath => ProgramDataPath;
            public override string BaseProgramPath => AppDomain.CurrentDomain.BaseDirectory;
            public override string ProgramDataPath { get; }
            public override string LicensePath => ProgramDataPath;
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }

        private sealed class PluginContainerStandIn : Torlenex.Utils.PluginSystem.IPluginContainer
        {
            public bool RequireContainerReload { get; set; }
            public bool IsIncompatible => false;
            public System.Collections.Generic.IEnumerable<Torlenex.Utils.PluginSystem.IPluginToken> InitializedPlugins => Enumerable.Empty<Torlenex.Utils.PluginSystem.IPluginToken>();
            public Torlenex.Utils.PluginSystem.IApplicationContext ApplicationContext => Torlenex.Core.ApplicationContext.ServiceApplicationContext;
            public Torlenex.Utils.Versioning.XSemVersion ApplicationVersion => null;
            public Torlenex.Utils.PluginSystem.FirstStartMode StartMode => default;
            public bool? ReallyFirstStart => false;
            public event EventHandler ReallyFirstStartChanged { add { } remove { } }
        }
    }
}
