using Catel;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Core.Services.WindowsService;
using Torlenex.JTLWawi;
using Torlenex.Mvvm;
using Torlenex.Projects.WawiStarter.ViewModels;
using Torlenex.Projects.WawiStarter.Views;
using Torlenex.Utils.Collection;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.Projects.WawiStarter
{
    /// <summary>
    /// Plugin für die Integration und den Start von JTL WaWi.
    /// </summary>
    [Export(typeof(IDesktopPlugin))]
    public sealed class WawiPlugin : BaseDesktopPlugin
    {
        /// <summary>
        /// Der Diensttag des Message-Hub-Dienstes.
        /// </summary>
        [NotNull]
        internal static readonly ServiceTag ServiceTag = new ServiceTag("QuareZo3.Connection.Host", "QuareZo Message Hub.exe");
        /// <summary>
        /// Der installation service.
        /// </summary>
        private IInstallationService _installService;
        /// <summary>
        /// Der selbstverwaltete Windows-Dienst-Controller.
        /// </summary>
        private ISelfControlledWindowsServiceController _selfControlledWindowsServiceController;
        /// <summary>
        /// Die WaWi process list.
        /// </summary>
        private readonly IList<Process> _wawiProcesses = new SynchronizedList<Process>();

        /// <summary>
        /// Liefert die JTL Wawi datenbankdienst.
        /// </summary>
        /// <value>
        /// Der JTL WaWi datenbankdienst.
        /// </value>
        private IJtlWawiDatabaseService DatabaseService => this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="WawiPlugin"/> Klasse.
        /// </summary>
        public WawiPlugin()
        {
            // The language source must be registered before any GetString call, so the constructor
            // blocks on the registration task instead of letting it run on.
            InitializeLanguagesAsync(x => { this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x); },
                CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Liefert die Sprach-dienst.
        /// </summary>
        /// <value>
        /// Der die Sprach-dienst.
        /// </value>
        private ILanguageService LanguageService => this.GetDependencyResolver().Resolve<ILanguageService>();

        /// <summary>
        /// Liefert die Liste der kompatiblen Anwendungskontexts für dieses Plugin.
        /// </summary>
        /// <value>
        /// Die Kompatibilitätskontexte.
        /// </value>
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                // Only the desktop application context is listed, so the plugin is offered nowhere
                // else.
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        /// <summary>
        /// Liefert eine eindeutige ID des Plugins.
        /// </summary>
        /// <value>
        /// Die Identität.
        /// </value>
        public override Guid Identity { get; } = Guid.Parse("9C991922-54D0-4CF6-B026-C5141B4953AB");

        /// <summary>
        /// Liefert den Protokollierer.
        /// </summary>
        /// <value>
        /// Der Protokollierer.
        /// </value>
        private static ILog Logger => LogManager.GetLogger(typeof(WawiPlugin));

        /// <summary>
        /// Liefert den Uri, unter welchem das Plugin-Update heruntergeladen werden kann.
        /// </summary>
        /// <remarks>
        /// Sollte dieser Uri null sein, dann kann kein Update für das betreffende Plugin heruntergeladen werden.
        /// Die URL sollte alle Arten von Autorisierung enthalten.
        /// </remarks>
        /// <value>
        /// Der plugin update URL.
        /// </value>
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JtlWawiStarter");

        /// <summary>
        /// Liefert die abhängigkeiten dieses Plugins. Diese Abhängigkeiten müssen bereitliegen, ansonsten kann das Plugin nicht gestartet werden.
        /// </summary>
        /// <value>
        /// Die abhängigkeiten.
        /// </value>
        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // The plugin cannot start unless the Windows service controller plugin, the
                // visualizer plugin and the plugin with the fixed GUID below are present.
                yield return new PluginDependencyIdentifier(PluginGroups.WindowsServiceControllerPlugin);
                yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin);
                yield return
                    new PluginDependencyIdentifier(Guid.Parse("72907CF5-458B-42C3-B6C8-D602A5350EE8"), Guid.Empty);
            }
        }

        /// <summary>
        ///     Liefert den Namen des Plugins.
        /// </summary>
        /// <value>
        ///     Der Name.
        /// </value>
        public override string Name => "JTL Wawi Connection";

        /// <summary>
        /// Initialisiert, wenn benötigt, die sprachspezifischen Ressourcen.
        /// </summary>
        /// <param name="languageSourceRegister">Ein callback mittels welchem registriert werden kann</param>
        /// <param name="cancellationToken">Ein CancellationToken mit welchem die Ausführung kooperativ abgebrochen werden kann.</param>
        /// <returns>
        /// Eine Aufgabe, die erfolgreich abgeschlossen wird, sobald die Initialisierung abgeschlossen ist.
        /// </returns>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // The resource-backed language source is handed to the caller's callback on a pool
            // thread; cancelling the token before it runs leaves it unregistered.
            return Task.Run(() => { languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>()); }, cancellationToken);
        }

        /// <summary>
        /// Initialisiert asynchron die Features des Plugins.
        /// </summary>
        /// <remarks>
        ///     Feature-Klassen können folgende IoC-Services nutzen:
        ///     <list type="bullet">
        ///         <item>
        ///             <term><see cref="ILanguageService"/></term>
        ///             <description>
        ///                 Ein Service welche Sprachressourcen zur Verfügung stellt. Sprachdateien können ebenfalls bereitgestellt
        ///                 werden.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term><see cref="IVisualizerService"/></term>
        ///             <description>
        ///                 Ein Visualizer-Service welcher ViewModels anzeigt. Alle UI-Angelegenheiten sollten von diesem Service behandelt werden, statt das
        ///                 diese direkt aufzurufen.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term><see cref="IMenuController"/></term>
        ///             <description>Ein Service um MenuNodes im Windows zu registrieren</description>
        ///         </item>
        ///         <item>
        ///             <term><see cref="IToolbarController"/></term>
        ///             <description>Ein Service um ToolbarNodes im Windows zu registrieren</description>
        ///         </item>
        ///         <item>
        ///             <term><see cref="ISettingsPagePluginContext"/></term>
        ///             <description>Errichtet eine Klasse, welche die Einstellungsseiten für ein Plugin registriert</description>
        ///         </item>
        ///     </list>
        /// </remarks>
        /// <param name="menuController">Der MenuController. Kann <em> null </em> sein, wenn es nicht vom derzeitigen Anwendungstyp unterstützt wird.</param>
        /// <param name="settingsPageController">Der settings page controller. Kann <see langword="null" /> sein, falls für dieses Plugin keine Eigenschaftenseiten unterstützt werden.</param>
        /// <returns>
        ///     Eine Aufgabe.
        /// </returns>
        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // If no controller is registered under the message hub tag, initialisation stops here:
            // no settings page, no menu entries and no state handler are registered.
            _selfControlledWindowsServiceController = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(ServiceTag);

            if (_selfControlledWindowsServiceController == null)
            {
                return;
            }

            // The service state is read once, before the handler is attached, and only decides
            // whether the version check below runs.
            var serviceInstalledAndRunning = CheckServiceInstalled();

            // settingsPageController is dereferenced without a null check, although its
            // documentation allows null.
            settingsPageController.RegisterSettingsPageWithAutoComplete<WawiSettingsViewModel>();

            // Detached again in ShutdownAsync; the handler refreshes menus and commands when the
            // service comes up or goes down.
            _selfControlledWindowsServiceController.StateChanged += SelfControlledWindowsServiceControllerStateChanged;

            // The installation service is created only here, so the start methods and CanStartWawi
            // depend on Initialize having run.
            _installService = this.GetServiceLocator().RegisterTypeAndInstantiate<IInstallationService, InstallationService>();
            var menuService = this.GetDependencyResolver().Resolve<IMenuController>();
            var language = this.GetDependencyResolver().Resolve<ILanguageService>();

            // All four entries share CanStartWawi, so each is enabled only while the service runs
            // and an installation matching the database version has an existing folder.
            menuService.RegisterMenuNodeAsync(MenuPosition.RootNode, language.GetString("WawiPlugin_StartWawi"), StartWawi, CanStartWawi, sort: 21);
            menuService.RegisterMenuNodeAsync(MenuPosition.RootNode, language.GetString("WawiPlugin_StartWms"), StartWms, CanStartWawi, sort: 22);
            menuService.RegisterMenuNodeAsync(MenuPosition.RootNode, language.GetString("WawiPlugin_StartPacktisch"), StartPacktable, CanStartWawi, sort: 23);
            menuService.RegisterMenuNodeAsync(MenuPosition.RootNode, language.GetString("WawiPlugin_StartAmeise"), StartAmeise, CanStartWawi, sort: 24);

            await base.Initialize(menuController, settingsPageController);

            if (serviceInstalledAndRunning) {
                // This repeats the CanStartWawi check on a pool thread; its result is discarded,
                // so only an exception, which is logged, has any effect.
                await Task.Run(() => {
                    try
                    {
                        var installations = _installService.GetInstallations();

                        if (!installations.Any())
                        {
                            return false;
                        }

                        // The database reports its version through the main service of the
                        // logged-in tenant; an installation counts only if its library version
                        // equals it as a SemVersion.
                        var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;
                        if (!installations.Any(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion))
                        {
                            return false;
                        }

                        var installation = installations.First(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

                        return Directory.Exists(installation.Path);
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged and treated as "not startable" rather than passed to
                        // the caller.
                        Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Ermittelten der Instanzen. Message: {0}", ex, ex.Flatten());
                    }

                    return false;
                });
            }
        }

        /// <summary>
        /// Ereignishandler für die StateChanged-Ereignis des selbstverwalteten Windows-Dienst-Controllers.
        /// </summary>
        /// <param name="sender">Die Quelle des Ereignisses.</param>
        /// <param name="e">Ein System.Ereignis eEventArgs, das ereignisdaten enthält.</param>
        private void SelfControlledWindowsServiceControllerStateChanged(object sender, EventArgs e)
        {
            // Menus and commands are refreshed only for an installed service whose running state
            // is known, either running or stopped.
            if (!_selfControlledWindowsServiceController.IsInstalled)
            {
                return;
            }

            if (_selfControlledWindowsServiceController.IsRunning == null)
            {
                return;
            }

            // The menu refresh and command invalidation make CanStartWawi be evaluated again
            // against the new service state.
            this.GetDependencyResolver().Resolve<IMenuController>().Refresh();
            this.GetDependencyResolver().Resolve<ICommandManager>().InvalidateCommands();
        }

        /// <summary>
        /// Überprüft, ob installed Service ist.
        /// </summary>
        /// <returns></returns>
        private bool CheckServiceInstalled()
        {
            // An unknown running state (null) counts as not running.
            return _selfControlledWindowsServiceController.IsInstalled && _selfControlledWindowsServiceController.IsRunning != null &&
                   _selfControlledWindowsServiceController.IsRunning.GetValueOrDefault();
        }

        /// <summary>
        /// Startet wawi.
        /// </summary>
        /// <returns></returns>
        private async Task StartWawi()
        {
            // With this setting the client runs embedded in a workspace instead of as a separate
            // process.
            if (Properties.Settings.Default.OpenWawiInQuareZo)
            {
                var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();

                visualizer.ChangeWorkspace(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WawiViewModel>(WawiProcess.JtlWawi));
                return;
            }

            WawiInstallation[] installations = _installService.GetInstallations();
            var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;
            // FirstOrDefault yields null when no installation has the database version; that null
            // is passed on to GetPossibleStartServiceLogtinTenant.
            WawiInstallation installation = installations.FirstOrDefault(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

            await Task.Run(() =>
            {
                JTLWawi.Services.IWawiStartService start = DatabaseService.GetPossibleStartServiceLogtinTenant(installation);
                var proc = new Process { StartInfo = start.CreateWawiProcessStart() };
                proc.Start();
                // WaitForInputIdle blocks until the started program is ready for input, which is
                // why this runs on a pool thread.
                proc.WaitForInputIdle();

                // Tracked so that CleanUp can close the window later.
                _wawiProcesses.Add(proc);
            });
        }

        /// <summary>
        /// Asynchron fährt das Plugin herunter. Hebt Registrierungen auf.
        /// </summary>
        /// <remarks>
        ///     Jedes Plugin hat 30 Sekunden Zeit um das Herunterfahren abzuschließen.
        /// </remarks>
        /// <param name="cancellationToken">Nachricht</param>
        /// <returns>
        ///     Ein Task welcher erfüllt wird sobald das Plugin herunter gefahren wurde.
        /// </returns>
        public override Task ShutdownAsync(CancellationToken cancellationToken)
        {
            if (_selfControlledWindowsServiceController != null)
            {
                // Detaching the handler first keeps state changes during shutdown from refreshing
                // menus.
                _selfControlledWindowsServiceController.StateChanged -= SelfControlledWindowsServiceControllerStateChanged;
            }
            _selfControlledWindowsServiceController?.StopListener();

            return base.ShutdownAsync(cancellationToken);
        }

        /// <summary>
        /// Startet packtisch.
        /// </summary>
        private Task StartPacktable()
        {
            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            // The argument is false here but true for the WMS dialog in StartWms.
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SelectWarehouseViewModel>(false);

            return visualizer.ShowWindowDialogAsync(viewModel, OpenPacktable);
        }

        /// <summary>
        /// Startet ein packtable.
        /// </summary>
        /// <param name="sender">Das senden</param>
        /// <param name="e">EventArgs</param>
        private void OpenPacktable(object sender, UICompletedEventArgs e)
        {
            var model = e.DataContext as SelectWarehouseViewModel;
            // Only a confirmed dialog with a selected warehouse goes on; cancelling does nothing.
            if (e.Result != true || model?.SelectedWarehouse == null) return;

            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var warehouseName = model.SelectedWarehouse.GetValue().Name;

            if (Properties.Settings.Default.OpenPacktableInQuareZo)
            {
                visualizer.ChangeWorkspace(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WawiViewModel>(WawiProcess.JtlPacktisch, warehouseName));
                return;
            }

            WawiInstallation[] installations = _installService.GetInstallations();
            var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;
            WawiInstallation installation = installations.FirstOrDefault(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

            // Unlike StartWawi, this starts the process on the calling thread, so WaitForInputIdle
            // blocks there.
            JTLWawi.Services.IWawiStartService start = DatabaseService.GetPossibleStartServiceLogtinTenant(installation);

            var proc = new Process { StartInfo = start.CreatePackTableProcessStart(warehouseName) };

            proc.Start();
            proc.WaitForInputIdle();

            _wawiProcesses.Add(proc);
        }

        /// <summary>
        /// Opens the WMS.
        /// </summary>
        /// <param name="sender">Das senden.</param>
        /// <param name="e">Die <see cref="EventArgs" /> instance containing the event data.</param>
        private void OpenWms(object sender, UICompletedEventArgs e)
        {
            var model = e.DataContext as SelectWarehouseViewModel;
            if (e.Result != true || model?.SelectedWarehouse == null) return;

            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var warehouseName = model.SelectedWarehouse.GetValue().Name;

            if (Properties.Settings.Default.OpenWmsInQuareZo)
            {
                visualizer.ChangeWorkspace(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WawiViewModel>(WawiProcess.JtlWms, warehouseName));
                return;
            }

            WawiInstallation[] installations = _installService.GetInstallations();
            var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;  
            WawiInstallation installation = installations.FirstOrDefault(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

            JTLWawi.Services.IWawiStartService start = DatabaseService.GetPossibleStartServiceLogtinTenant(installation);

            // Like OpenPacktable, this runs synchronously in the dialog callback.
            var proc = new Process { StartInfo = start.CreateWmsProcessStart(warehouseName) };

            proc.Start();
            proc.WaitForInputIdle();

            _wawiProcesses.Add(proc);
        }

        /// <summary>
        /// Startet wms.
        /// </summary>
        private Task StartWms()
        {
            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SelectWarehouseViewModel>(true);

            return visualizer.ShowWindowDialogAsync(viewModel, OpenWms);
        }

        /// <summary>
        /// Startet ameise.
        /// </summary>
        private async Task StartAmeise()
        {
            WawiInstallation[] installations = _installService.GetInstallations();
            var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;
            WawiInstallation installation = installations.FirstOrDefault(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

            // Unlike the other tools, this one has no setting for embedding and always runs as its
            // own process.
            await Task.Run(() =>
            {
                JTLWawi.Services.IWawiStartService start = DatabaseService.GetPossibleStartServiceLogtinTenant(installation);

                var proc = new Process { StartInfo = start.CreateAmeisenGuiProcessStart() };
                proc.Start();
                proc.WaitForInputIdle();

                _wawiProcesses.Add(proc);
            });
        }

        /// <summary>
        /// Asks each tracked process to close its main window and stops tracking only those already
        /// exited; processes still running stay in the list for a later call.
        /// </summary>
        public override Task CleanUp()
        {
            var list = new List<Process>();

            foreach (Process wawiProcess in _wawiProcesses)
            {
                if (!wawiProcess.HasExited)
                {
                    // CloseMainWindow only sends a close request; the process may still be running
                    // when HasExited is checked right after.
                    wawiProcess.CloseMainWindow();
                }

                if (wawiProcess.HasExited)
                {
                    list.Add(wawiProcess);
                }
            }

            // Removal happens after the loop because the list must not change while it is being
            // enumerated.
            foreach (Process process in list)
            {
                _wawiProcesses.Remove(process);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Decides whether the menu entries are enabled. Any exception, including one from a
        /// missing installation service, yields false.
        /// </summary>
        private bool CanStartWawi()
        {
            try
            {
                if (!CheckServiceInstalled())
                {
                    return false;
                }

                WawiInstallation[] installations = _installService.GetInstallations();

                if (!installations.Any())
                {
                    return false;
                }

                var dbVersion = ((IBaseService)DatabaseService.GetElementByLogtinTenant<IMainService>()).Version;
                if (!installations.Any(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion))
                {
                    return false;
                }

                WawiInstallation installation = installations.First(x => (SemVersion)x.LibVersion == (SemVersion)dbVersion);

                // A matching installation whose folder has been deleted also yields false.
                return Directory.Exists(installation.Path);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(Properties.Resources.WawiPlugin_CanStartWawi_Fehler_beim_Ermitteln_der_Wawi_Versionen, ex);
            }

            return false;
        }
    }
}
