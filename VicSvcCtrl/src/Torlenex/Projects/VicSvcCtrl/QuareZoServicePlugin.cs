/*
 * Desktop plugin that hosts the connector web service on the local machine and keeps that instance
 * registered with a remote connector endpoint. The constructor registers language resources and
 * resolves the login and database settings services. Initialize picks the controller for the
 * service host, opens the local host right away if that service runs, and starts a polling timer.
 * Each tick does nothing until a user is logged in, a tenant is selected and the watched service
 * runs. The first tick that passes slows the timer to two minutes, registers the instance if that
 * is still needed, and then pushes user, tenant and profile details. PostInitialize switches the
 * watched controller to the message hub, and ShutdownAsync stops polling, unregisters and closes
 * the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Core.Services.WindowsService;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.VicSvcCtrl.Properties;
using Torlenex.Projects.VicSvcCtrl.ViewModels;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.WawiConnection.Services;
using Resources = Torlenex.Projects.VicSvcCtrl.Properties.Resources;
using SynchronizationContext = Catel.Threading.SynchronizationContext;
using Timer = System.Threading.Timer;

namespace Torlenex.Projects.VicSvcCtrl
{
    [Export(typeof(IDesktopPlugin))]
    public sealed class QuareZoServicePlugin : BaseDesktopPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("0B33BCAB-F2EE-4EAE-A1DE-E1A9C1098026");

        #region Dependency Management

        public QuareZoServicePlugin()
        {
            // The asynchronous registration is awaited synchronously, so the resources are
            // available before the constructor returns.
            InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None).GetAwaiter().GetResult();
            this._loginManager = this.GetDependencyResolver().Resolve<ILoginManager>();
            this._databaseConfig = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
        }

        private ILanguageService LanguageService => this.GetDependencyResolver().Resolve<ILanguageService>();

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.VicSvcCtrl");

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        #endregion

        private static ILog Logger => LogManager.GetLogger(typeof(QuareZoServicePlugin));

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(PluginGroups.WindowsServiceControllerPlugin);
                yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin);
                yield return new PluginDependencyIdentifier(Guid.Parse("72907CF5-458B-42C3-B6C8-D602A5350EE8"), Guid.Empty);
            }
        }

        public override string Name => "QuareZo Service Controller";

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            return Task.Run(() => { languageSourceRegister(new LanguageResourceTypeSource<Resources>()); }, cancellationToken);
        }

        #region IPlugin Member

        private ISelfControlledWindowsServiceController _selfControlledWindowsServiceController;
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // This first controller watches the service host; PostInitialize later replaces it
            // with the message hub controller.
            _selfControlledWindowsServiceController = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(ServiceTag);
            settingsPageController.RegisterSettingsPageWithAutoComplete<WawiSettingsViewModel>();
            await base.Initialize(menuController, settingsPageController);

            _selfControlledWindowsServiceController.StartListener();
            // IsRunning is a nullable bool, so both false and an unknown state skip the early
            // start and leave it to the timer.
            if (_selfControlledWindowsServiceController.IsRunning == true)
            {
                RegisterAndStartIntance();
            }

            // The first tick fires immediately and then every five seconds, until
            // UpdateRegistration lengthens the period.
            _timer = new Timer(this.UpdateRegistration, null, TimeSpan.Zero, TimeSpan.FromSeconds(5));
        }

        private void RegisterAndStartIntance()
        {
            var baseAddressUriBuilder = new UriBuilder($"http", "localhost", 9091)
            {
                Path = $"quarezo/p{Process.GetCurrentProcess().Id}"
            };

            _urlPath = $"{baseAddressUriBuilder.Uri}/{{command}}/api";

            try
            {
                using (var client = ConnectorClient.CreateDefaultClient(Core.Properties.ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                {
                    client.RegisterQuareZoInstance(_urlPath);
                }

                // Set only after the remote call succeeds, so UpdateRegistration retries the
                // registration on its first qualifying tick when this fails.
                this._instanceRegistered = true;
            }
            catch (Exception ex)
            {
                Logger.WarnFormat("Instanz konnte nicht Registriert werden. Message: {0}", ex, ex.Flatten());
            }

            // The host is opened at most once; later calls only repeat the remote registration.
            if (this._host != null)
            {
                return;
            }

            this._host = new WebServiceHost(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<QuareZoApiConnectorService>(), baseAddressUriBuilder.Uri);
            // An empty relative address puts the endpoint at the base address, and the bare body
            // style passes request and response streams through unwrapped.
            this._host.AddServiceEndpoint(typeof(IQuareZoApiConnectorService), new WebHttpBinding(), "")
                .Behaviors.Add(new WebHttpBehavior
                {
                    HelpEnabled = true,
                    DefaultBodyStyle = WebMessageBodyStyle.Bare,
                    FaultExceptionEnabled = false
                });
            this._host.Open();
        }

        private void UpdateRegistration(object state)
        {
            // The scope keeps timer callbacks and the direct call from PostInitialize from running
            // this body at the same time.
            using (this._synchronizationContext.AcquireScope())
            {
                // A null controller also counts as not running, because the null-conditional
                // access yields null, which is not true.
                if (!this._loginManager.IsLogtin || !this._loginManager.TenantSelected ||
                    this._selfControlledWindowsServiceController?.IsRunning != true)
                {
                    return;
                }

                if (this._firstInvoke)
                {
                    // The zero due time queues another callback at once, which then waits for the
                    // scope and runs the detail update again under the two-minute period.
                    this._timer.Change(TimeSpan.Zero, TimeSpan.FromMinutes(2));
                    this._firstInvoke = false;
                    if (!this._instanceRegistered)
                    {
                        RegisterAndStartIntance();
                    }
                }

                try
                {
                    using (var client = ConnectorClient.CreateDefaultClient(Core.Properties.ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                    {
                        // Reports which user, tenant database and settings profile this instance
                        // is currently serving, keyed by the URL path from registration.
                        client.UpdateQuareZoInstanceDetails(_urlPath, _loginManager.LogtinUser.BenutzerId, _loginManager.LogtinTenant.DB, this._databaseConfig.ProfileName);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WarnFormat("Instanz konnte nicht Registriert werden. Message: {0}", ex, ex.Flatten());
                }
            }
        }

        /// <summary>
        /// Stays true until the first tick on which all login and service conditions hold.
        /// </summary>
        private bool _firstInvoke = true;
        private bool _instanceRegistered;
        private WebServiceHost _host;
        private Timer _timer;
        private string _urlPath;
        private readonly ILoginManager _loginManager;
        private readonly IDatabaseSettingsService _databaseConfig;

        /// <summary>
        /// Each tag pairs a service name with its executable; these tags select which controller
        /// the tagged resolver returns.
        /// </summary>
        internal static readonly ServiceTag ServiceTag = new ServiceTag("QuareZo3.Service", "QuareZo Service Host.exe");
        internal static readonly ServiceTag MessageHubServiceTag = new ServiceTag("QuareZo3.Connection.Host", "QuareZo Message Hub.exe");

        public override async Task PostInitialize(IBenutzer user, IMandant tenant)
        {
            // The previous controller is detached and stops listening before it is replaced, so
            // the handler never stays attached to two controllers.
            if (this._selfControlledWindowsServiceController != null)
            {
                this._selfControlledWindowsServiceController.StateChanged -= this.SelfControlledWindowsServiceControllerStateChanged;
                this._selfControlledWindowsServiceController.StopListener();
            }

            // From here on, the running check in UpdateRegistration refers to the message hub
            // rather than to the service host.
            this._selfControlledWindowsServiceController = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(MessageHubServiceTag);

            await base.PostInitialize(user, tenant);

            // Runs one update immediately after login instead of waiting for the next timer tick.
            UpdateRegistration(null);

            if (this._selfControlledWindowsServiceController == null)
            {
                return;
            }

            this._selfControlledWindowsServiceController.StateChanged += this.SelfControlledWindowsServiceControllerStateChanged;
            this._selfControlledWindowsServiceController.StartListener();
        }

        public override Task ShutdownAsync(CancellationToken cancellationToken)
        {
            if (this._selfControlledWindowsServiceController != null)
            {
                this._selfControlledWindowsServiceController.StateChanged -= this.SelfControlledWindowsServiceControllerStateChanged;
                this._selfControlledWindowsServiceController.StopListener();
            }
            this._timer?.Dispose();

            // The remote unregister only happens when the local host was actually created, which
            // also means _urlPath is set.
            if (this._host != null)
            {
                try
                {
                    using (var client = ConnectorClient.CreateDefaultClient(Core.Properties.ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                    {
                        client.UnRegisterQuareZoInstance(_urlPath);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WarnFormat("Instanz konnte nicht Registriert werden. Message: {0}", ex, ex.Flatten());
                }

                this._host?.Close();
            }

            return base.ShutdownAsync(cancellationToken);
        }

        private void SelfControlledWindowsServiceControllerStateChanged(object sender, EventArgs e)
        {
            // The menu and commands are refreshed only for an installed service whose running
            // state is known.
            if (this._selfControlledWindowsServiceController.IsInstalled)
            {
                if (this._selfControlledWindowsServiceController.IsRunning.HasValue)
                {
                    this.GetDependencyResolver().Resolve<IMenuController>().Refresh();
                    this.GetDependencyResolver().Resolve<Catel.MVVM.ICommandManager>().InvalidateCommands();
                }
            }
        }

        #endregion
    }
}
