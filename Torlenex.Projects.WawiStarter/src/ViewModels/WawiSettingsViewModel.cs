/*
 * Backs the Wawi plugin's settings page. It edits three flags for opening Wawi, WMS and the
 * packtable in QuareZo, the connector endpoint URL, and the list of registered Wawi installations.
 * A windows service controller, resolved under the plugin's service tag, reports whether the
 * message hub is installed and running. Its StateChanged handler caches that state, refreshes the
 * menu and commands, and reloads the installation list while the hub runs. InitializeAsync calls
 * that handler once on a worker task, and CloseAsync unsubscribes it. The register and remove
 * commands replace the list with whatever the installation service returns. SaveAsync persists the
 * flags and, when allowed, a URL that has first answered a HEAD request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;

using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;

using Torlenex.Core.Services;
using Torlenex.Core.Services.WindowsService;
using Torlenex.Mvvm;
using Torlenex.Utils.Service;
using Torlenex.WawiConnection.Services.Operations.Response;

using Task = System.Threading.Tasks.Task;

namespace Torlenex.Projects.WawiStarter.ViewModels
{
    internal class WawiSettingsViewModel : PluginSettingsViewModel
    {
        /// <summary>
        /// The starting value is read from stored settings when the view model is created; it is
        /// written back only in SaveAsync.
        /// </summary>
        public static readonly PropertyData OpenWawiInQuarezoProperty = RegisterProperty<WawiSettingsViewModel, bool>(x => x.OpenWawiInQuarezo,
            () => Properties.Settings.Default.OpenWawiInQuareZo);

        /// <summary>
        /// Automatic dispatching lets the list be rebuilt from the handler that InitializeAsync
        /// runs on a worker thread.
        /// </summary>
        public static readonly PropertyData WawiVersionsProperty = RegisterProperty<WawiSettingsViewModel, FastObservableCollection<WawiVersionViewModel>>(x => x.WawiVersions, () => new FastObservableCollection<WawiVersionViewModel>()
        {
            AutomaticallyDispatchChangeNotifications = true
        });

        public static readonly PropertyData SelectedWawiVersionProperty = RegisterProperty<WawiSettingsViewModel, WawiVersionViewModel>(x => x.SelectedWawiVersion);

        public static readonly PropertyData QuareZoConnectorHostBaseUrlProperty = RegisterProperty<WawiSettingsViewModel, string>(x => x.QuareZoConnectorHostBaseUrl, () => Core.Properties.ServiceSettings.Default.QuareZoConnectorServiceEndpoint);

        public static readonly PropertyData OpenWmsInQuarezoProperty = RegisterProperty<WawiSettingsViewModel, bool>(model => model.OpenWmsInQuarezo,
            () => Properties.Settings.Default.OpenWmsInQuareZo);

        public static readonly PropertyData OpenWPacktableInQuarezoProperty = RegisterProperty<WawiSettingsViewModel, bool>(model => model.OpenWPacktableInQuarezo,
            () => Properties.Settings.Default.OpenPacktableInQuareZo);

        /// <summary>
        /// Defaults to false, so the connector URL is only checked and stored after this is
        /// switched on.
        /// </summary>
        public static readonly PropertyData AllowToChangeConnectorAdressProperty = RegisterProperty<WawiSettingsViewModel, bool>(x => x.AllowToChangeConnectorAdress, () => false);

        private readonly IInstallationService _installationService;
        private readonly ILanguageService _languageService;
        private readonly IMessageService _messageService;
        private readonly ISelfControlledWindowsServiceController _selfControlledWindowsServiceController;
        private ICommand _registerWawiInstanceCommand;
        private ICommand _removeCommand;

        /// <summary>
        /// Cached copy of the controller state that the two CanExecute methods read.
        /// </summary>
        private bool MessageHubInstalled;
        /// <summary>
        /// Nullable: a null value means the state is unknown, and only true enables the commands.
        /// </summary>
        private bool? MessageHubRunning;

        public WawiSettingsViewModel(ILanguageService languageService, IInstallationService installationService, IMessageService messageService)
            : base(languageService.GetString("WawiPlugin_SettingsViewModelTitle") ?? Properties.Resources.WawiPlugin_SettingsViewModelTitle)
        {
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));
            if (installationService == null)
                throw new ArgumentNullException(nameof(installationService));
            if (messageService == null)
                throw new ArgumentNullException(nameof(messageService));

            _languageService = languageService;
            _installationService = installationService;
            _messageService = messageService;
            // Makes command CanExecute results re-evaluate whenever a property of this view model
            // changes.
            InvalidateCommandsOnPropertyChanged = true;

            _selfControlledWindowsServiceController = this
                .GetDependencyResolver()
                .Resolve<ITaggedServiceResolver>()
                .TryResolve<ISelfControlledWindowsServiceController>(WawiPlugin.ServiceTag);

            // This subscription is removed again in CloseAsync.
            _selfControlledWindowsServiceController.StateChanged += _selfControlledWindowsServiceController_StateChanged;
            MessageHubRunning = _selfControlledWindowsServiceController.IsRunning;
            MessageHubInstalled = _selfControlledWindowsServiceController.IsInstalled;
        }

        public bool OpenWawiInQuarezo
        {
            get { return GetValue<bool>(OpenWawiInQuarezoProperty); }
            set { SetValue(OpenWawiInQuarezoProperty, value); }
        }

        /// <summary>
        /// The command is created on first access and reused after that.
        /// </summary>
        public ICommand RegisterWawiInstanceCommand => _registerWawiInstanceCommand ?? (_registerWawiInstanceCommand = new TaskCommand(OnRegisterWawiInstanceCommandExecute, OnRegisterWawiInstanceCommandCanExecute));

        public FastObservableCollection<WawiVersionViewModel> WawiVersions
        {
            get { return GetValue<FastObservableCollection<WawiVersionViewModel>>(WawiVersionsProperty); }
        }

        public WawiVersionViewModel SelectedWawiVersion
        {
            get { return GetValue<WawiVersionViewModel>(SelectedWawiVersionProperty); }
            set { SetValue(SelectedWawiVersionProperty, value); }
        }

        public ICommand RemoveCommand => _removeCommand ?? (_removeCommand = new TaskCommand(OnRemoveCommandExecute, OnRemoveCommandCanExecute));

        public string QuareZoConnectorHostBaseUrl
        {
            get { return GetValue<string>(QuareZoConnectorHostBaseUrlProperty); }
            set { SetValue(QuareZoConnectorHostBaseUrlProperty, value); }
        }

        public bool AllowToChangeConnectorAdress
        {
            get { return GetValue<bool>(AllowToChangeConnectorAdressProperty); }
            set { SetValue(AllowToChangeConnectorAdressProperty, value); }
        }

        public bool OpenWmsInQuarezo
        {
            get { return GetValue<bool>(OpenWmsInQuarezoProperty); }
            set { SetValue(OpenWmsInQuarezoProperty, value); }
        }

        public bool OpenWPacktableInQuarezo
        {
            get { return GetValue<bool>(OpenWPacktableInQuarezoProperty); }
            set { SetValue(OpenWPacktableInQuarezoProperty, value); }
        }


        private void _selfControlledWindowsServiceController_StateChanged(object sender, EventArgs e)
        {
            // The menu and commands are refreshed only when the service is installed and its
            // running state is known, meaning not null.
            if (_selfControlledWindowsServiceController.IsInstalled)
            {
                if (_selfControlledWindowsServiceController.IsRunning != null)
                {
                    this.GetDependencyResolver().Resolve<IMenuController>().Refresh();
                    this.GetDependencyResolver().Resolve<ICommandManager>().InvalidateCommands();
                }
            }

            // The cached state is updated after the refresh above, so commands invalidated there
            // may still read the previous values until the next invalidation.
            this.MessageHubInstalled = _selfControlledWindowsServiceController.IsInstalled;
            this.MessageHubRunning = _selfControlledWindowsServiceController.IsRunning;


            // The list is reloaded only while the hub is running; otherwise it keeps its previous
            // contents.
            if (this.MessageHubRunning == true)
            {
                using (this.WawiVersions.SuspendChangeNotifications())
                {
                    this.WawiVersions.Clear();
                    foreach (var installation in this._installationService.GetInstallations())
                    {
                        this.WawiVersions.Add(this.GetTypeFactory()
                            .CreateInstanceWithParametersAndAutoCompletion<WawiVersionViewModel>(installation));
                    }
                }
            }
        }

        private bool OnRegisterWawiInstanceCommandCanExecute()
        {
            // Registering is enabled only when the hub is known to be running and the installation
            // service's IsCached is false.
            return this.MessageHubRunning == true && !_installationService.IsCached;
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Runs the handler once so the state and list are filled on open. It runs off the
            // calling thread because it queries the installation service.
            await Task.Run(() => { this._selfControlledWindowsServiceController_StateChanged(this, EventArgs.Empty); });
        }

        protected override Task CloseAsync()
        {
            // Unhooking stops the controller from holding on to this closed view model and calling
            // into it.
            _selfControlledWindowsServiceController.StateChanged -= _selfControlledWindowsServiceController_StateChanged;

            return base.CloseAsync();
        }

        private async Task OnRegisterWawiInstanceCommandExecute()
        {
            var saveFileService = this.GetDependencyResolver().Resolve<IOpenFileService>();

            // The filter offers only files named JTL-Wawi.exe, and both checks make the dialog
            // reject paths that do not exist.
            saveFileService.CheckFileExists = true;
            saveFileService.CheckPathExists = true;
            saveFileService.Filter = "JTL-Wawi|JTL-Wawi.exe";
            if (!saveFileService.DetermineFile())
            {
                return;
            }

            var fileInfo =  new FileInfo(saveFileService.FileName);

            var di = fileInfo.Directory;
            // A directory that is already listed is ignored without any message.
            if (di == null || WawiVersions.Any(x => x.Path == di.FullName))
            {
                return;
            }

            // The filter does not stop a differently named file from being picked, so the folder
            // itself is checked for JTL-Wawi.exe.
            var jtlFile = di.EnumerateFiles("JTL-Wawi.exe").Any();
            if (!jtlFile)
            {
                await _messageService.ShowInformationAsync("Im Ordner konnte keine Wawi Installation erkannt werden.", @"");
                return;
            }

            // The list is replaced by the full set that AddVersionAsync returns, not extended by
            // one item.
            using (this.WawiVersions.SuspendChangeNotifications())
            {
                this.WawiVersions.Clear();
                foreach (var installation in await this._installationService.AddVersionAsync(di.FullName))
                {
                    this.WawiVersions.Add(this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<WawiVersionViewModel>(installation));
                }
            }
        }

        protected override async Task<bool> SaveAsync()
        {
            // The new address is only stored after a HEAD request to it succeeds; on a
            // WebException or an address that is no HTTP address nothing is saved, the dialog
            // stays open and false is returned.
            if (AllowToChangeConnectorAdress)
            {
                // Check if connector is available under the new URL
                try
                {
                    // HEAD asks only for headers. With HttpWebRequest, an error status code also
                    // throws WebException, so only a successful status counts as reachable.
                    var webClient = HttpWebRequest.CreateHttp(QuareZoConnectorHostBaseUrl);
                    webClient.Method = "HEAD";
                    using (await webClient.GetResponseAsync())
                    {

                    }
                }
                catch (Exception ex) when (ex is WebException || ex is UriFormatException || ex is NotSupportedException)
                {
                    await this.GetDependencyResolver().Resolve<IMessageService>()
                        .ShowErrorAsync("Der Connector Endpunkt konnte nicht gespeichert werden. Läuft der Dienst?", "");
                    return false;
                }

                // Reached only after the request above succeeded.
                Core.Properties.ServiceSettings.Default.QuareZoConnectorServiceEndpoint = QuareZoConnectorHostBaseUrl;
                Core.Properties.ServiceSettings.Default.Save();
            }
            // The three flags are saved whether or not the URL was changed, but never after a
            // failed URL check, because that path has already returned.
            Projects.WawiStarter.Properties.Settings.Default.OpenWawiInQuareZo = OpenWawiInQuarezo;
            Projects.WawiStarter.Properties.Settings.Default.OpenWmsInQuareZo = OpenWmsInQuarezo;
            Projects.WawiStarter.Properties.Settings.Default.OpenPacktableInQuareZo = OpenWPacktableInQuarezo;
            Projects.WawiStarter.Properties.Settings.Default.Save();

            return await base.SaveAsync();
        }

        /// <summary>
        /// Removing also needs a selected entry, because OnRemoveCommandExecute reads its Path.
        /// </summary>
        private bool OnRemoveCommandCanExecute()
        {
            return this.MessageHubRunning == true && SelectedWawiVersion != null && !_installationService.IsCached;
        }

        private async Task OnRemoveCommandExecute()
        {
            using (this.WawiVersions.SuspendChangeNotifications())
            {
                // The path is captured before the list is cleared and then rebuilt from the set
                // that RemoveVersionAsync returns.
                var path = this.SelectedWawiVersion.Path;
                this.WawiVersions.Clear();
                foreach (var installation in await this._installationService.RemoveVersionAsync(path))
                {
                    this.WawiVersions.Add(this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<WawiVersionViewModel>(installation));
                }
            }
        }

    }
}
