/*
 * Plugin entry point that registers the Raygun-backed error reporting service and the environment
 * data service in the service locator when the host initializes it. It then resolves the reporting
 * service once, so its constructor applies settings and registers the Raygun client right away.
 */
using Catel.IoC;
using Common.Logging;
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Plugin;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Projects.RaygunErrorReportingPlugin
{
    /// <summary>
    /// Exported as ICorePlugin so the composition container can discover it.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class RaygunCorePlugin : BaseCorePlugin
    {
        private static ILog Logger => LogManager.GetLogger(typeof(RaygunCorePlugin));

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.RaygunErrorReporting");
     

        public override string Name => "Raygun Error Reporting";
        public override Guid Identity { get; } = Guid.Parse("0151ACED-1649-41D8-9E17-CC8768973431");

        public override Guid Group => PluginGroups.ErrorReportingPlugin;

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceLocator));
            }

            if (pluginContainer == null)
            {
                throw new ArgumentNullException(nameof(pluginContainer));
            }


            // This is registered only when absent, so an environment data service that is already
            // registered takes precedence. The reporting service below is registered
            // unconditionally.
            serviceLocator.RegisterTypeIfNotYetRegistered<IEnvironmentDataService, EnvironmentDataService>();

            Logger.DebugFormat("Register Raygun Error Provider");
            serviceLocator.RegisterType<IErrorReportingService, RaygunErrorReportingService>();
            // Resolving here constructs RaygunErrorReportingService immediately. A null result
            // only logs a warning, and initialization still completes.
            var errorReportingService = this.GetDependencyResolver().Resolve<IErrorReportingService>();
            if (errorReportingService == null)
            {
                Logger.WarnFormat("Fehler bei der Raygun Initialisierung");
            }
            return Task.FromResult<object>(null);
        }
    }
}
