/*
 * Adds logging to the host's plugin system through four MEF-exported classes. The desktop plugin
 * registers a settings page and language resources. The clean-up job deletes old rows from the log
 * table. The client core plugin installs a configurator service and configures it at once, then
 * configures it again on a background task once the database settings report as validated. The
 * service core plugin hosts a WCF endpoint that receives NLog log events over HTTP and closes it
 * on shutdown.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;
using Torlenex.QuareZo.Logging.Storage;
using Common.Logging;
using NLog.LogReceiverService;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Collections.Specialized;
using Torlenex.QuareZo.Logging.ViewModels;

namespace Torlenex.QuareZo.Logging
{
    /// <summary>
    /// Desktop-side entry point, exported so the host composes it as an IDesktopPlugin.
    /// </summary>
    [Export(typeof(IDesktopPlugin))]
    public class DesktopLoggingPlugin : BaseDesktopPlugin
    {
        /// <summary>
        /// Uses the translated title when the language service returns one, and the embedded
        /// resource string when it returns null.
        /// </summary>
        public override string Name { get => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("LoggingAdapter_ModulTitle") ?? Properties.Resources.LoggingAdapter_ModulTitle; }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            settingsPageController.RegisterSettingsPageWithAutoComplete<LoggingSettingsViewModel>();

            await base.Initialize(menuController, settingsPageController);
        }

        public async override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {

            // Registers the resource-backed language source on a thread-pool task; the token only
            // prevents the task from starting.
            await Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>()), cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Service add-in that trims stored log entries each time ProcessingAsync is invoked.
    /// </summary>
    [Export(typeof(IServiceAddInPlugin))]
    public class LoggingCleanUpJobPlugin : ServiceAddInPluginBase
    {
        static readonly ILog logger = LogManager.GetLogger<LoggingCleanUpJobPlugin>();

        public override async Task ProcessingAsync(IContextAccessor context, CancellationToken cancellationToken)
        {
            // The context comes from the factory that the client plugin registers if no factory is
            // registered yet, and it is disposed when the block ends.
            using (var ctx = this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>().Create())
            {
                int maxAge = Properties.Settings.Default.MaxAgeInDays;
                logger.Warn($"Cleaning Database logs, keep only last {maxAge} days");
                // The cutoff is today shifted by @keepDays and cut to midnight by CONVERT(date,
                // ...). With MaxAgeInDays at 30, a run at any hour today deletes every entry
                // logged before the start of the day 30 days ago.
                string sql = "USE eazybusiness;DELETE FROM [Torlenex].[LogEntries] where logged < CONVERT(date, DATEADD(day,@keepDays,GETDATE()))";
                // The retention value is negated so DATEADD moves backwards, and it is passed as a
                // parameter rather than placed in the SQL text.
                await ctx.Database.ExecuteSqlCommandAsync(sql, cancellationToken, new SqlParameter("@keepDays", -maxAge)).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Core plugin that sets up the NLog-based logging framework in whichever application context
    /// loads it.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class LoggingFrameworkClientPlugin : BaseCorePlugin
    {
        public override byte InitPriority => 220;

        public override Guid Identity { get; } = Guid.Parse("E5794212-F8A5-4640-B6F3-F57CE3AF3161");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.NLogLoggingFrameworkAdapter");

        public override Guid Group => PluginGroups.LoggingManagementPlugin;

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            await base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
            serviceLocator.ResolveType<IProviderResolverService>().RegisterProviderType<IErrorFilterProvider, NLogErrorFilterProvider>();

            bool useDatabase = false;
            // Sends Catel's own log output to a CommonLoggingListener, whose constructor flag is
            // the negation of the RederictCatelLogging setting.
            Catel.Logging.LogManager.AddListener(new CommonLoggingListener(!Properties.Settings.Default.RederictCatelLogging));


            string instance;
            // The instance name is "desktop" in the desktop context, "worker" in the service
            // context and null elsewhere, and each of the three branches sets useDatabase to true.
            if (pluginContainer.ApplicationContext.Identity == ApplicationContext.DesktopApplicationContext.Identity)
            {
                instance = "desktop";
                useDatabase = true;
            }
            else if (pluginContainer.ApplicationContext.Identity == ApplicationContext.ServiceApplicationContext.Identity)
            {
                instance = "worker";
                useDatabase = true;
            }
            else
            {
                instance = null;
                useDatabase = true;
            }
            // Registers the database context factory only if none is registered yet, so an
            // existing registration is kept.
            serviceLocator.RegisterTypeIfNotYetRegistered<ILoggingDbContextFactory, LoggingDbContextFactory>();
            var logConfigurateService = serviceLocator.TryResolveType<ILogConfiguratorService>();
            // The configurator is built with constructor injection and registered as the
            // ILogConfiguratorService instance that the two Configure calls below resolve.
            var configurator = serviceLocator.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<NLogConfiguratorService>();
            serviceLocator.RegisterInstance<ILogConfiguratorService>(configurator);
            // The first configuration runs synchronously with false as its last argument, before
            // the database settings are known to be valid.
            serviceLocator.GetDependencyResolver().TryResolve<ILogConfiguratorService>()?.Configure(instance, new NameValueCollection { { "UseDatabase", useDatabase.ToString() } }, false);
            // This task polls IsValidated every 100 ms and then calls Configure again with the
            // same instance and options but true as the last argument. The token only stops the
            // task from starting; the loop itself never checks it.
            Task.Factory.StartNew(() =>
            {
                var settingsService = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
                while (!settingsService.IsValidated)
                {
                    Thread.Sleep(100);
                }
                serviceLocator.GetDependencyResolver().TryResolve<ILogConfiguratorService>()?.Configure(instance, new NameValueCollection { { "UseDatabase", useDatabase.ToString() } }, true);
            }, cancellationToken);

        }
    }
  
    /// <summary>
    /// Core plugin limited to the service application context that hosts a WCF endpoint for
    /// receiving NLog log events over HTTP.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class LoggingFrameworkServicePlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("49E2C64F-6CEA-4925-9ED4-C60579ECFB5E");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.NLogLoggingFrameworkAdapter");

        public LoggingFrameworkServicePlugin()
        {
            // The language service is resolved once, in the constructor, and kept for the plugin's
            // lifetime.
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }

        private readonly ILanguageService _languageService;

        private static ILog Logger => LogManager.GetLogger(typeof(LoggingFrameworkServicePlugin));

        /// <summary>
        /// Null when opening failed; ShutdownAsync checks it before closing.
        /// </summary>
        private ServiceHost _logHost;
        public override Guid Group => PluginGroups.LoggingManagementServicePlugin;
        public override byte InitPriority { get => 200; }
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.ServiceApplicationContext;
            }
        }

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            var profile = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().ProfileName;
            var id = Process.GetCurrentProcess().Id;

            var loghost = new Uri(string.Format(System.Globalization.CultureInfo.CurrentCulture, "http://{0}:{1}/{3}/{2}/nlog", Torlenex.Core.Properties.ServiceSettings.Default.QuareZoServiceAddress, Torlenex.Core.Properties.ServiceSettings.Default.QuareZoServicePort, profile, id));
            this._logHost = new ServiceHost(typeof(LogReceiverForwardingService), loghost);

            // LogReceiverForwardingService serves NLog's ILogReceiverServer contract over a
            // BasicHttpBinding at the relative address nlog.svc.
            this._logHost.AddServiceEndpoint(typeof(ILogReceiverServer), new BasicHttpBinding(), "nlog.svc");
            try
            {
                this._logHost.Open();
                Logger.InfoFormat("LogListener is Listening on '{0}'", loghost);
            }
            catch (Exception ex)
            {
                // A failure to open is logged, and the field is cleared so shutdown skips closing;
                // initialization still completes normally.
                Logger.ErrorFormat("Fehler beim Starten des Logger Services", ex);
                this._logHost = null;
            }

            // Returns a 20 ms delay as the initialization task, which ends as cancelled if the
            // token fires first.
            return Task.Delay(20, cancellationToken);
        }

        /// <summary>
        /// Runs the base shutdown first, then closes the host only if it was opened successfully.
        /// </summary>
        public override async Task ShutdownAsync(CancellationToken cancellationToken)
        {
            await base.ShutdownAsync(cancellationToken);
            if (_logHost == null)
            {
                return;
            }
            
            try
            {
                this._logHost.Close();
            }
            catch (Exception ex)
            {
                // Close errors are logged and not rethrown.
                Logger.ErrorFormat("Fehler beim Beenden des Logger Services", ex);
                this._logHost = null;
            }
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Registers the same language source as the desktop plugin, but returns the task
            // instead of awaiting it.
            return Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>()), cancellationToken);
        }
    }
}
