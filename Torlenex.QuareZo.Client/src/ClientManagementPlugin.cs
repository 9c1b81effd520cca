/*
 * Registers the client registration service when the plugin host initializes the plugin, and
 * unregisters the running instance on shutdown. InitializePluginInternal registers the context
 * factory first. It prepares the database model only while the database settings are not
 * validated, then puts the host's application context in the service locator just long enough to
 * construct ClientService with it. A service that reports CanStart false stops initialization with
 * an exception; otherwise its worker thread is started. ShutdownAsync resolves the same service
 * and calls InstanceStopped before running the base shutdown.
 */
namespace Torlenex.QuareZo.Client
{
    using Catel;
    using Catel.IoC;
    using Catel.Services;
    using Common.Logging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Threading;
    using System.Threading.Tasks;
    using Torlenex.Core.Plugin;
    using Torlenex.Core.Services;
    using Torlenex.SettingHelper;
    using Torlenex.Utils;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.QuareZo.Client.Service;

    /// <summary>
    /// The MEF export lets the plugin host discover this class as an ICorePlugin.
    /// </summary>
    [Export(typeof(Torlenex.Core.Plugin.ICorePlugin))]
    public class ClientManagementPlugin : BaseCorePlugin
    {
        #region Private Fields

        private readonly ILanguageService _languageService;

        #endregion Private Fields

        #region Public Constructors

        public ClientManagementPlugin()
        {
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }

        #endregion Public Constructors

        #region Private Properties

        /// <summary>
        /// The logger is looked up again on every access rather than cached in a field.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(ClientManagementPlugin));

        #endregion Private Properties

        #region Public Properties

        public override Guid Group => PluginGroups.ClientRegPlugin;

        public override Guid Identity { get; } = Guid.Parse("7BD8FA67-481C-46ED-999E-5F24580401BC");

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // This is the only declared dependency, on the SystemIdentifierPlugin group.
                yield return new PluginDependencyIdentifier(PluginGroups.SystemIdentifierPlugin, null, false);
            }
        }

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.ClientRegistration");

        #endregion Public Properties

        #region Protected Methods

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // The factory is registered first because both the model initialization below and the
            // ClientService constructor create contexts from it.
            var dbContextFactory = serviceLocator.RegisterTypeAndInstantiate<IClientDbContextFactory, ClientDbContextFactory>();

            // Only when the settings are not validated is Initialize(true) called, which forces
            // the Migration initializer set in ClientDbContext's static constructor to run. A
            // failure is logged and rethrown, so initialization stops before any ClientService
            // exists.
            var serviceRegistered = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().IsValidated;
            if (!serviceRegistered)
            {
                try
                {
                    using (var dbContext = dbContextFactory.Create())
                    {
                        dbContext.Database.Initialize(true);
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Initialisierung des Datenbank Models. Message: {0}", ex, ex.Flatten());
                    throw;
                }
            }

            // The ClientService constructor needs an IApplicationContext, so the host's context is
            // registered only for that construction and removed right after. A failed removal is
            // only logged and does not stop initialization.
            serviceLocator.RegisterInstance<IApplicationContext>(pluginContainer.ApplicationContext);

            var clientService = serviceLocator.RegisterTypeAndInstantiate<IClientService, ClientService>() as ClientService;

            try
            {
                serviceLocator.RemoveType<IApplicationContext>();
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Unregistrieren des ApplicationContexts. Message: {0}", ex, ex.Flatten());
            }

            // The cast gives null when the registered IClientService is not a ClientService; that
            // case is logged and returns without starting anything.
            if (clientService == null)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture,
                    "Service nicht vom Korrekten Typ");

                return Task.Delay(20, cancellationToken);
            }

            // The constructor sets CanStart to false when another live instance already holds the
            // matching row, and throwing here stops the plugin from loading.
            if (!clientService.CanStart)
            {
                throw new ApplicationAlwaysRunningException("Anwendung läuft bereits und darf nicht nochmal gestartet werden.");
            }

            // This starts the background heartbeat thread that keeps LastOnline current.
            clientService.InstanceStarted();

            // The returned task completes after 20 ms, or ends as cancelled if the token fires
            // first.
            return Task.Delay(20, cancellationToken);
        }

        public override Task ShutdownAsync(CancellationToken cancellationToken)
        {
            // InstanceStopped deletes the per-process row in Multi mode and ends the worker loop
            // after its current pass.
            var clientService = this.GetDependencyResolver().Resolve<IClientService>();
            clientService.InstanceStopped();
            return base.ShutdownAsync(cancellationToken);
        }

        #endregion Protected Methods
    }
}
