/*
 * Drives the desktop application's startup, login and shutdown on top of a Catel/Prism
 * bootstrapper. Services and modules are set up first. RunWithSplashScreen then queues ordered
 * boot tasks that load the plugin systems, build the shell and menu, and probe every database
 * tenant, recording any failure in shared fields instead of throwing. When the splash screen
 * finishes, AfterStart reads those fields and either starts the login chain (ShowLogin,
 * AfterLogin, AfterTenantLogin, ShowShell) or shows an error dialog that ends the process. Desktop
 * plugins loaded during boot are kept in one list that later drives post-initialization, user
 * switching and shutdown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CommandLine;
using Catel;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.MVVM.Tasks;
using Catel.Modules;
using Catel.Reflection;
using Catel.Services;
using Catel.Windows;
using Catel.Threading;
using Common.Logging;
using Prism.Logging;
using Prism.Regions;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Desktop.Stuff;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo.ViewModels;
using Torlenex.Core.Properties;
using Torlenex.Utils.Versioning;
using Catel.Services.Models;
using Prism.Modularity;

namespace Torlenex.QuareZo.Shared
{
    using Torlenex.QuareZo.Properties;
    using ILog = Common.Logging.ILog;
    using ITask = Catel.MVVM.Tasks.ITask;
    using LogManager = Common.Logging.LogManager;
    using AssemblyHelper = Torlenex.Utils.AssemblyHelper;
    using TenantViewModel = Torlenex.Core.ViewModels.TenantViewModel;

    /// <summary>
    /// The boot tasks pass results through fields rather than return values, so the order set up in
    /// InitializeBootTasks matters: the database probe must run before LoadDesktopPlugins and
    /// before AfterStart reads its outcome.
    /// </summary>
    public class QuareZoBootstrapper : BootstrapperBase
    {
        /// <summary>
        /// Outcome of the database probe. InitializeDatabaseConnections sets it to CantValidate or
        /// ProviderError, and OnDatabaseSelected resets it to None. It selects the branch taken in
        /// AfterStart and whether LoadDesktopPlugins loads anything.
        /// </summary>
        private DbError _checkDbError;
        /// <summary>
        /// Exception behind a ProviderError: the single failure, an AggregateException when more
        /// than one tenant failed, or null. AfterStart picks its message dialog by the runtime type
        /// of this value.
        /// </summary>
        private Exception _checkDbException;
        /// <summary>
        /// Window state saved by HideShell before minimizing, so ShowShell can restore it; a saved
        /// Minimized value is restored as Normal.
        /// </summary>
        private WindowState _oldWindowState;

        /// <summary>
        /// Starts as an empty instance and is replaced in InitBase only when argument parsing
        /// succeeds, so ShowLogin and AfterLogin read it without null checks.
        /// </summary>
        private LoginOptions _loginOptions;

        /// <summary>
        /// Filled by LoadDesktopPlugins and may hold several versions of one plugin.
        /// CloseAllWindows, LoadDesktopPlugins and PostInitializePlugins order it by version,
        /// descending, and drop duplicates with DesktopPluginComparer before using it; shutdown
        /// walks the raw list.
        /// </summary>
        private IList<IDesktopPlugin> _plugins;

        public QuareZoBootstrapper() : base()
        {
            // Registered as a singleton in the constructor, so the factory is in place before
            // RunWithSplashScreen asks the base class for its initialization tasks.
            this.GetServiceLocator().RegisterType<Catel.Tasks.IBootstrapperTaskFactory, QuareZoBootstrapperTaskFactory>(RegistrationType.Singleton);

            this._loginOptions = new LoginOptions();
        }

        /// <summary>
        /// Looked up through Common.Logging on every access rather than cached in a field.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(QuareZoBootstrapper));
        protected CompositeModuleCatalog ModuleCatalog => base.ModuleCatalog as CompositeModuleCatalog;

        protected CompositeNuGetBasedModuleCatalog CompositeNugetModuleCatalog { get; private set; }

        /// <summary>
        /// Returning the composite catalog here is what lets the ModuleCatalog property's as-cast
        /// yield a non-null value.
        /// </summary>
        protected override IModuleCatalog CreateModuleCatalog()
        {

            return new CompositeModuleCatalog();
        }

        /// <summary>
        /// Resolves the language service on every call and returns its text for the key. Callers
        /// that need a guaranteed string fall back with ?? to the compiled Resources value.
        /// </summary>
        protected string GetLocalized(string resourceName)
        {
            var languageService = this.Container.ResolveType<ILanguageService>();

            return languageService.GetString(resourceName);
        }

        /// <summary>
        /// Registers services in stages: utility and MVVM services first, then the strong-name
        /// check. When that check returns false the method returns at once, so neither the
        /// remaining services nor the base catalog setup are configured.
        /// </summary>
        protected override void ConfigureModuleCatalog()
        {
            this.GetServiceLocator().UseUtils();
            this.GetServiceLocator().UseMvvm();

            bool canStart = Helper.CheckAndCorrectStrongName();

            if (!canStart)
                return;

            var currentDomain = AppDomain.CurrentDomain;
            // Hooked before the core, plugin and database services are registered, so assemblies
            // they pull in from the program folders can be located by DomainAssemblyResolve.
            currentDomain.AssemblyResolve += DomainAssemblyResolve;


            // Exceptions reaching the AppDomain are reported and then end the application with
            // exit code 1; see CurrentDomainUnhandledException.
            currentDomain.UnhandledException += this.CurrentDomainUnhandledException;

            this.GetServiceLocator().UseQuareZoCore();
            this.GetServiceLocator().UsePluginSystem();

            this.GetServiceLocator().UseQuareZoProductFilterSystem();



            this.GetServiceLocator().UseJTLWawiDb();

            // Adds the application's own resource strings as a language source, so GetLocalized
            // can find keys such as ApplicationName.
            ILanguageService languageService = this.GetServiceLocator().ResolveType<ILanguageService>();

            var languageSource = new LanguageResourceTypeSource<Resources>();

            languageService.RegisterLanguageSource(languageSource);
            base.ConfigureModuleCatalog();
        }

        protected override void InitializeModules()
        {
            IDatabaseSettingsService settingsService = this.Container.ResolveType<IDatabaseSettingsService>();

            // Automatic validation is turned off; the connection is instead checked explicitly by
            // ValidateConnection in the InitializeDatabaseConnections boot task.
            settingsService.DisableAutoValidation = true;
            settingsService.ApplicationName = this.GetLocalized("ApplicationName");

            // ApplicationSettingsBase.Upgrade copies values from the previous installed version.
            // UpgradeRequired is cleared and saved right afterwards, so this block runs only once
            // after an update. Service settings are upgraded in the same pass.
            if (Settings.Default.UpgradeRequired)
            {
                Settings.Default.Upgrade();
                Settings.Default.UpgradeRequired = false;
                Settings.Default.Save();
                ServiceSettings.Default.Upgrade();
            }

            // Silences WPF data binding trace output.
            PresentationTraceSources.DataBindingSource.Switch.Level = SourceLevels.Off;
            base.InitializeModules();
        }


        /// <summary>
        /// The tasks are enqueued in this order. MEF setup, shell creation and menu building are
        /// flagged with AutomaticallyDispatch to run on the UI thread. LoadCoreModuls is explicitly
        /// not dispatched and marshals its own progress updates. The database probe precedes
        /// LoadDesktopPlugins, which does nothing when the probe recorded an error.
        /// </summary>
        protected override void InitializeBootTasks(IList<ITask> bootTasks)
        {
            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Initialisiere Basis System"), this.InitBase));
            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Initialisiere Plugin System"),
                this.InitMefPluginSystem){ AutomaticallyDispatch = true});
            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Lade Core Plugins"),
               this.LoadCoreModuls)
            { AutomaticallyDispatch = false});
            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Initialisiere Shell"), this.InitializeShell) { AutomaticallyDispatch = true });

            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Menü vorbereiten"), this.BuildMenu){ AutomaticallyDispatch = true});

            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Einstellungen Neu Laden"), this.ReloadSettings));
            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Datenbank prüfen"), this.InitializeDatabaseConnections ));

            bootTasks.Add(new ActionTask(String.Format(CultureInfo.CurrentCulture, "Lade Desktop Plugins"), this.LoadDesktopPlugins));
        }

        /// <summary>
        /// Probes the database in three steps, storing failures in fields instead of throwing:
        /// validating the connection, reading the tenant list through the default tenant, then
        /// opening a service per tenant. Example: with tenants A, B and C where B and C fail, both
        /// exceptions are collected, _checkDbError becomes ProviderError and _checkDbException an
        /// AggregateException with two inner exceptions. If only B failed, it would hold B's
        /// exception itself.
        /// </summary>
        private void InitializeDatabaseConnections(ITaskProgressTracker tracker)
        {
            var settingsService = this.Container.ResolveType<IDatabaseSettingsService>();

            ThreadHelper.Sleep(50);
            string validationMessage;
            if (!settingsService.ValidateConnection(out validationMessage))
            {
                // Stops without storing an exception. AfterStart answers CantValidate by opening
                // the database configuration instead of an error message.
                this._checkDbError = DbError.CantValidate;
                return;
            }

            var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            ThreadHelper.Sleep(300);
            IMandant[] mandanten;

            var tenantExceptions = new List<Exception>();
            try
            {
                // The using declaration disposes the service at the end of the try block, after
                // the tenants have been copied into an array by ToArray.
                using var service = dbService.GetElementByDefaultTenant<IMainService>();
                mandanten = service.Tenants.ToArray();
            }
            catch (Exception e)
            {
                this._checkDbError = DbError.ProviderError;
                this._checkDbException = e;
                return;
            }

            // A failing tenant does not end the loop, so every tenant is checked and each failure
            // is kept.
            foreach (IMandant mandant in mandanten)
            {
                if (tracker != null)
                    tracker.UpdateStatus(String.Format(CultureInfo.CurrentCulture, "Mandant '{0}' überprüfen", mandant.Name));
                try
                {
                    // Opening the service and disposing it straight away is the whole check; only
                    // whether GetElementByTenant throws matters.
                    using var service = dbService.GetElementByTenant<IMainService>(mandant);
                }
                catch (Exception e)
                {
                    this._checkDbError = DbError.ProviderError;
                    tenantExceptions.Add(e);
                }
            }

            // With no failures this stores null, with one it stores that exception directly, and
            // with two or more it wraps them so AfterStart can show them one by one.
            if (tenantExceptions.Count > 1)
            {
                this._checkDbException = new AggregateException(String.Format(CultureInfo.CurrentCulture, "Mehrere Fehler bei der Datenbank Prüfung"), tenantExceptions);
            }
            else
                this._checkDbException = tenantExceptions.SingleOrDefault();

            ThreadHelper.Sleep(50);
            Settings.Default.Reload();
        }

        /// <summary>
        /// Prepares for a user or tenant switch. All workspaces are cleared when the visualizer is
        /// a workspace visualizer. CleanUp is then called on each distinct plugin, highest version
        /// first, while an indeterminate progress indicator is active. A failing CleanUp is logged
        /// and the loop goes on; any other failure here is logged as a warning.
        /// </summary>
        private void CloseAllWindows()
        {
            var workspaceVisualizer = this.Container.TryResolveType<IVisualizerService>() as IWorkspaceVisualizerService;
            workspaceVisualizer?.Workspaces.Clear();

            ThreadHelper.Sleep(10);

            try
            {
                var progressSignal = this.GetDependencyResolver().Resolve<IProgressSignalerService>();
                using (progressSignal.StartUnkownProgressing())
                {
                    foreach (var plugin in this._plugins.OrderByDescending(plug => plug.Version).Distinct(new DesktopPluginComparer()))
                    {
                        ThreadHelper.Sleep(10);
                        try
                        {
                            plugin.CleanUp();
                        }
                        catch (Exception e)
                        {
                            logger.ErrorFormat("Fehler beim Laden des Plugins '{0}', Version '{1}', Message: {2}", e, plugin.Name, plugin.Version, e.Flatten());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Warn(Resources.DesktopMainWindowsViewModel_InitSystem_Fehler_beim_Init_System, e);
            }
        }

        private void LoadDesktopPlugins(ITaskProgressTracker tracker = null)
        {
            // Plugins are checked against the tenant's version, so nothing is loaded when the
            // probe recorded an error.
            if (_checkDbError != DbError.None)
                return;

            IDependencyResolverManager dependencyResolverManager = DependencyResolverManager.Default;
            var dependencyResolver = dependencyResolverManager.GetDependencyResolverForInstance(this);
            var mef = dependencyResolver.Resolve<IMefModuleService>();

            ThreadHelper.Sleep(100);
            try
            {
                // The exports are lazy: reading Value creates the plugin. A plugin whose creation
                // throws is logged and left out while the others still load.
                var modules = mef.GetExports<IDesktopPlugin>();

                IList<IDesktopPlugin> deskplugins = new List<IDesktopPlugin>();

                foreach (var export in modules)
                {
                    try
                    {
                        deskplugins.Add(export.Value);
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim Instanzieren eines Plugins, {0}", e, e.Message);
                    }
                }

                // The full list, duplicates included, is stored before the settings-controller
                // check, so later consumers see the plugins even when the setup below stops early.
                this._plugins = deskplugins;

                var settingController = this.GetDependencyResolver().TryResolve<ISettingsPageController>();

                // Without a settings page controller the plugins stay in the list but are not
                // initialized here.
                if (settingController == null)
                    return;

                // Gives the plugins either the bootstrapper's own resolver or, when
                // RegisterOwnDependencyResolver is on, a separate one that holds only the settings
                // and menu controllers.
                var serviceDependencyResolver = this.RegisterSpecialDependencyResolver(settingController, out IServiceLocator serviceLocator);

                var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

                // Distinct keeps the first element of each group the comparer treats as equal.
                // After the descending version sort, that is the highest version of each plugin.
                var uniqueEnumerator = this._plugins.OrderByDescending(plug => plug.Version).Distinct(new DesktopPluginComparer());
                // The ERP version comes from the default tenant's main service. The application
                // version is the informational version of the assembly that defines
                // IDesktopPlugin. Both are matched against each plugin's ranges below.
                var erpVersion = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByDefaultTenant<IMainService>().Version;
                var quarezoVersion = (XSemVersion)AssemblyHelper.AssemblyInformationalVersion(typeof(IDesktopPlugin).Assembly, false);


                foreach (var iplugin in uniqueEnumerator)
                {
#pragma warning disable AvoidAsyncVoid // Avoid Async Void
                    try
                    {
                        // Language sources are registered before Initialize, so the plugin's
                        // strings exist while it sets up its menus and settings. Wait() blocks
                        // this boot task until registration finishes; failures are only logged.
                        iplugin.InitializeLanguagesAsync(languageService.RegisterLanguageSource, CancellationToken.None).Wait();
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim Initialisieren der Lokalisierung. Message: {0}", e, e.Flatten());
                    }
#pragma warning restore AvoidAsyncVoid // Avoid Async Void


                    if (tracker != null)
                        tracker.UpdateStatus($"Lade Modul: {iplugin.Name} ({iplugin.Version})");
                    ThreadHelper.Sleep(100);
                    bool fallBack = false;
                    // An incompatible plugin is not skipped. The mismatch is logged, and fallBack
                    // is passed to both the menu and the settings contexts. Example: a plugin
                    // whose ErpCompatiblityVersions range excludes the current ERP version is
                    // still initialized, but with fallBack true.
                    if (!iplugin.ErpCompatiblityVersions.Satisfies(erpVersion))
                    {
                        this.Logger.Log(String.Format(CultureInfo.CurrentCulture, "Plugin {0} ({1}) ist mit der Aktuellen Wawi Version nicht kompatibel {2}, Kompatibilität: {3}", iplugin.Name, iplugin.Version, erpVersion, iplugin.ErpCompatiblityVersions), Category.Warn, Priority.Medium);
                        fallBack = true;
                    }
                    if (!iplugin.CompatiblityVersions.Satisfies(quarezoVersion))
                    {
                        this.Logger.Log(String.Format(CultureInfo.CurrentCulture, "Plugin {0} ({1}) ist mit der Aktuellen QuareZo Version nicht kompatibel {2}, Kompatibilität: {3}", iplugin.Name, iplugin.Version, quarezoVersion, iplugin.CompatiblityVersions), Category.Warn, Priority.Medium);
                        fallBack = true;
                    }

                    // Maps this plugin instance to the separate resolver, so lookups Catel makes
                    // for the plugin go through that resolver.
                    if (ServiceSettings.Default.RegisterOwnDependencyResolver)
                        dependencyResolverManager.RegisterDependencyResolverForInstance(iplugin, serviceDependencyResolver);
                    var menuController = 
                        this.Container.ResolveType<IMenuController>().CreatePluginMenuContext(iplugin, fallBack);

                    // Both contexts live only for the Initialize call; they are disposed whether
                    // it succeeds or throws.
                    using(menuController)
                    {
                    using var settingCont = settingController.CreatePluginContext(iplugin, fallBack);

                    try
                    {
                        // Blocks until the plugin's asynchronous initialization completes; an
                        // exception ends only this plugin's setup.
                        iplugin.Initialize(menuController, settingCont).Wait();

                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat($"Fehler beim Laden des Plugins '{ iplugin.Name }', Version '{iplugin.Version}'", ex);
                    }
                    }
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat(Torlenex.QuareZo.Properties.Resources.DesktopMainWindowsViewModel_InitSystem_Fehler_beim_Init_System, e);
            }

        }

        /// <summary>
        /// Always creates a new service locator for the out parameter. When
        /// RegisterOwnDependencyResolver is off, it returns the bootstrapper's resolver and the new
        /// locator stays empty. When on, it returns a resolver over the new locator, in which only
        /// the settings page controller and the shared menu controller are registered.
        /// </summary>
        private IDependencyResolver RegisterSpecialDependencyResolver(ISettingsPageController settingsController, out IServiceLocator serviceLocator)
        {
            serviceLocator = new ServiceLocator();
            var dependencyResolver = this.GetDependencyResolver();

            if (!ServiceSettings.Default.RegisterOwnDependencyResolver)
                return dependencyResolver;

            dependencyResolver = new DependencyResolver(serviceLocator);
            serviceLocator.RegisterInstance(settingsController);
            serviceLocator.RegisterInstance(this.Container.ResolveType<IMenuController>());


            return dependencyResolver;
        }

        /// <summary>
        /// Adds the fixed File menu entries, each with a number after its callbacks. The user and
        /// tenant entries (650, 700) fall between the separators given 600 and 800, and Exit uses
        /// 99999. The tenant entry's enabled state comes from CanChangeTenant. Failures are logged.
        /// </summary>
        private void BuildMenu(ITaskProgressTracker tracker)
        {
            this.Logger.Log("Invoke \"BuildMenu\"", Category.Debug, Priority.Low);
            try
            {
                var menuController = this.Container.ResolveType<IMenuController>();
                menuController.RegisterSeparator(MenuPosition.FileNode, 20);
                menuController.RegisterSeparator(MenuPosition.FileNode, 600);
                menuController.RegisterMenuNode(MenuPosition.FileNode, Resources.DesktopMainWindowViewModel_MenuNodeChangeUser, ChangeUser, null, null, 650);
                menuController.RegisterMenuNode(MenuPosition.FileNode, Resources.DesktopMainWindowViewModel_MenuNodeChangeTenant, ChangeTenant, CanChangeTenant, null, 700);
                menuController.RegisterSeparator(MenuPosition.FileNode, 800);
                menuController.RegisterMenuNode(MenuPosition.FileNode, Resources.DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Beenden, this.Exit, null, null, 99999);


                ThreadHelper.Sleep(30);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Initialisieren des Menüs", e);
            }
        }

        /// <summary>
        /// Takes the initialization tasks from the base class, queues them on the splash screen
        /// service, and commits with TViewModel as the splash view model; AfterStart runs once the
        /// splash screen completes. OnDatabaseSelected calls this again to repeat the whole boot
        /// after the database was reconfigured.
        /// </summary>
        public void RunWithSplashScreen<TViewModel>(bool runWithDefaultConfiguration = true) where TViewModel : IProgressNotifyableViewModel
        {
            var initializationTasks = this.CreateInitializationTasks(runWithDefaultConfiguration);

            var splashScreenService = this.GetServiceLocator().ResolveType<ISplashScreenService>();
            foreach (var task in initializationTasks)
            {
                splashScreenService.Enqueue(task);
            }

            splashScreenService.CommitAsync<TViewModel>(() => this.AfterStart(Task.FromResult((object)null)));
        }

        private void Exit()
        {
            this.Container.ResolveType<INavigationService>().CloseApplication();
        }

        /// <summary>
        /// Hides the shell and cleans up the plugins before asking for a new login. The dialog type
        /// follows the UserTenantLogin setting, the same rule ShowLogin uses, and AfterChangeLogin
        /// continues once the dialog closes.
        /// </summary>
        private void ChangeUser()
        {
            this.HideShell();
            this.CloseAllWindows();
            LoginViewModel viewModel;

            if (Settings.Default.UserTenantLogin)
                viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<LoginTenantViewModel>();
            else
                viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<LoginViewModel>();
            this.Container.ResolveType<IUIVisualizerService>().ShowDialogAsync(viewModel).ContinueWith(this.AfterChangeLogin);
        }

        /// <summary>
        /// Minimizes the shell and removes it from the taskbar, saving its current state in
        /// _oldWindowState for ShowShell. Does nothing when the shell is not a Window.
        /// </summary>
        private void HideShell()
        {
            var win = this.Shell as Window;
            if (win == null)
                return;
            win.ShowInTaskbar = false;
            this._oldWindowState = win.WindowState;
            win.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Same preparation as ChangeUser, but shows only the tenant dialog; AfterChangeLoginTenant
        /// brings the shell back afterwards.
        /// </summary>
        private void ChangeTenant()
        {
            this.HideShell();
            this.CloseAllWindows();

            var viewModel = this.CreateTenantViewModel();

            this.Container.ResolveType<IUIVisualizerService>().ShowDialogAsync(viewModel).ContinueWith(this.AfterChangeLoginTenant);
        }

        /// <summary>
        /// The tenant dialog lists the login manager's available tenants and validates a choice
        /// through LoginTenant.
        /// </summary>
        private TenantViewModel CreateTenantViewModel()
        {
            var loginManager = this.Container.ResolveType<ILoginManager>();
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TenantViewModel>();
            viewModel.SetAvailableTenants(loginManager.AvailableTenants);
            viewModel.SetValidationFunction(loginManager.LoginTenant);
            return viewModel;
        }

        /// <summary>
        /// The dialog result is not inspected; the shell is shown again on the dispatcher in every
        /// case.
        /// </summary>
        private void AfterChangeLoginTenant(Task<bool?> task)
        {
            this.Container.ResolveType<IDispatcherService>().BeginInvoke(this.ShowShell);
        }

        /// <summary>
        /// Runs the follow-up on the UI thread. If no tenant is selected after the new login, the
        /// tenant dialog is shown and AfterTenantLogin decides between showing the shell and
        /// shutting down. Otherwise the shell is shown directly.
        /// </summary>
        private void AfterChangeLogin(Task<bool?> task)
        {
            var loginManager = this.Container.ResolveType<ILoginManager>();
            this.Container.ResolveType<IDispatcherService>().InvokeIfRequired(() =>
            {

                if (!loginManager.TenantSelected)
                {
                    var viewModel = this.CreateTenantViewModel();
                    this.Container.ResolveType<IUIVisualizerService>().ShowDialogAsync(viewModel).ContinueWith(this.AfterTenantLogin);
                }
                else
                {
                    this.ShowShell();
                }
            });
        }

        /// <summary>
        /// Enables the menu entry only when more than one tenant is available; with a single tenant
        /// there is nothing to switch to.
        /// </summary>
        private bool CanChangeTenant()
        {
            return this.Container.ResolveType<ILoginManager>().AvailableTenants.Count() > 1;
        }


        /// <summary>
        /// Switches logging to the "desktop" configuration with UseDatabase set, when a log
        /// configurator is registered. The two resolutions after it are queued on the dispatcher,
        /// so the navigation service and command manager are first resolved on the UI thread.
        /// </summary>
        private void ReloadSettings(ITaskProgressTracker tracker)
        {
            this.GetDependencyResolver().TryResolve<ILogConfiguratorService>()?.Configure("desktop", new NameValueCollection { { "UseDatabase", "true" } });

            var disp = this.Container.ResolveType<IDispatcherService>();

            disp.BeginInvokeIfRequired(() => this.Container.ResolveType<INavigationService>());
            disp.BeginInvokeIfRequired(() => this.Container.ResolveType<ICommandManager>());
        }       
        

        private static Assembly DomainAssemblyResolve(Object sender, ResolveEventArgs args)
        {
            var folders = new List<string>();
            var pathservice = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(AppStarter)).Resolve<IPathService>();
            folders.Add(pathservice.BaseProgramPath);
            folders.Add(pathservice.ProgramDataPath);
            folders.AddRange(System.IO.Directory.EnumerateDirectories(pathservice.BaseProgramPath, "*", System.IO.SearchOption.AllDirectories));
            var filepath = string.Empty;
            foreach (var folder in folders)
            {
                filepath = System.IO.Path.Combine(folder, new System.Reflection.AssemblyName(args.Name).Name + ".dll");
                if (System.IO.File.Exists(filepath))
                    break;
            }

            if (!System.IO.File.Exists(filepath))
                return null;

            return Assembly.LoadFrom(filepath);
        }

        /// <summary>
        /// Installs the UI-thread exception handler and parses the startup arguments into
        /// LoginOptions, ignoring unknown switches. On parse errors the mapped result is 1, and
        /// _loginOptions keeps the empty instance from the constructor.
        /// </summary>
        private void InitBase(ITaskProgressTracker tracker)
        {
            Application.Current.DispatcherUnhandledException += this.OnUnhandledException;
            var startupInfo = this.Container.ResolveType<IStartUpInfoProvider>();

            new Parser(with => with.IgnoreUnknownArguments = true).ParseArguments<LoginOptions>(startupInfo.Arguments).MapResult(x =>
            {
                this._loginOptions = x;
                return 0;
            }, errors => 1);
            Thread.Sleep(200);
        }

        /// <summary>
        /// An event handler, so it returns void while still awaiting. After the report finishes,
        /// the application shuts down with exit code 1.
        /// </summary>
        private async void CurrentDomainUnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            await this.ProcessException(e.ExceptionObject as Exception).ConfigureAwait(false);
            Application.Current.Shutdown(1);
        }

        /// <summary>
        /// Reports an exception in three separate steps: error reporting service, fatal log entry,
        /// then error message box. Each step has its own try, so a failure in one is traced and the
        /// rest still run. Both services are resolved with TryResolve; a missing one is skipped.
        /// </summary>
        private async Task ProcessException(Exception e)
        {
            Trace.WriteLine($"Invoke \"ProcessException\" Error: {e.Flatten()}");
            var resolver = this.GetDependencyResolver();
            var errService = resolver.TryResolve<IErrorReportingService>();
            var messageService = resolver.TryResolve<IMessageService>();

            try
            {
              if(errService!=null)
                await errService.ProcessErrorAsync(e);
            }
            catch (Exception ep)
            {
                Trace.Fail(ep.Flatten());
            }

            try
            {
                logger.FatalFormat(this.GetLocalized("AppStarter_OnUnhandledException_LogText"), e, e?.Message);
            }
            catch (Exception ep)
            {
                Trace.Fail(ep.Flatten());
            }


            try
            {
                messageService?.ShowErrorAsync(string.Format(this.GetLocalized("AppStarter_OnUnhandledException_ErrorMessage")), this.GetLocalized("ApplicationName"));
            }
            catch (Exception ep)
            {
                Trace.Fail(ep.Flatten());
            }

            Trace.Write(e.Flatten());
        }

        /// <summary>
        /// Calls itself again on the exception's dispatcher thread when invoked from another
        /// thread. Setting Handled keeps the WPF application running after the error is reported.
        /// If reporting itself throws, both exceptions are traced.
        /// </summary>
        private async void OnUnhandledException(Object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                if (!e.Dispatcher.CheckAccess())
                {
                    e.Dispatcher.Invoke(new Action(() => { OnUnhandledException(sender, e); }),
                        DispatcherPriority.Send);
                    return;
                }

                e.Handled = true;
                await this.ProcessException(e.Exception).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Trace.Fail(e.Exception.Flatten());
                Trace.Fail(ex.Flatten());
            }
        }

        /// <summary>
        /// Initializes the MEF module service with the plugin, database and add-in folder patterns
        /// given here, before any desktop plugin is read from it.
        /// </summary>
        private void InitMefPluginSystem(ITaskProgressTracker tracker)
        {
            this.Logger.Log("Initialize the Old Style Plugins", Category.Debug, Priority.Low);
            this.Container.ResolveType<IMefModuleService>().Initialize(true, @"Plugins", "Database", @"AddIns\*", @"Plugins\*");
            Thread.Sleep(200);
            this.Logger.Log("Initialized the Old Style Plugins", Category.Debug, Priority.Low);
        }

        /// <summary>
        /// Registers the default core plugin initializer unless another implementation is already
        /// registered, then blocks until all core plugins are initialized. Progress is rounded and
        /// pushed to the tracker on the UI thread; a progress of 42.6 becomes 43. Failures are
        /// logged, not rethrown, so boot continues.
        /// </summary>
        private void LoadCoreModuls(ITaskProgressTracker tracker)
        {
            var disp = this.Container.ResolveType<IDispatcherService>();
            var serviceLocator = this.Container.ResolveType<IServiceLocator>();
            serviceLocator.RegisterTypeIfNotYetRegistered<ICorePluginInitializerService, CorePluginIntializerService>();
            var corePluginService = this.Container.ResolveType<ICorePluginInitializerService>();

            try
            {
                var needConfig = new Dictionary<ICorePlugin, IList<string>>();
                corePluginService.Initialize(serviceLocator, (progress, message) => { disp.InvokeIfRequired(() => tracker?.UpdateStatus(message, Convert.ToInt32(Math.Round(progress, 0)))); }, needConfig, ApplicationContext.DesktopApplicationContext).Wait();
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler beim Initialisieren der Core Plugins. Message: {0}", ex, ex.Flatten());
            }
        }       

        /// <summary>
        /// Creates the shell on the UI thread. Only when one was created does it attach the region
        /// manager and update regions, also on the UI thread, because both work on the shell's
        /// dependency objects.
        /// </summary>
        private void InitializeShell(ITaskProgressTracker tracker)
        {
            this.Logger.Log("Creating the shell", Category.Debug, Priority.Low);
            var disp = this.Container.ResolveType<IDispatcherService>();

            disp.Invoke(() =>
            {
                this.Shell = this.CreateShell();
            });

            if (this.Shell != null)
            {
                this.Logger.Log("Setting the RegionManager", Category.Debug, Priority.Low);

                disp.Invoke(() =>
                {
                    RegionManager.SetRegionManager(this.Shell, this.Container.ResolveType<IRegionManager>());
                });

                this.Logger.Log("Updating Regions", Category.Debug, Priority.Low);
                disp.Invoke(RegionManager.UpdateRegions);
            }
            this.Logger.Log("Created the shell", Category.Debug, Priority.Low);
        }

        /// <summary>
        /// Prefers an IShell registered in the container; otherwise the MEF export of IShellPlugin
        /// creates one. The as cast yields null when the result is not a DependencyObject, and
        /// InitializeShell(tracker) then skips region setup.
        /// </summary>
        protected override DependencyObject CreateShell()
        {
            return (this.Container.TryResolveType<IShell>() ?? this.Container.ResolveType<IMefModuleService>().GetExportedValue<IShellPlugin>().CreateShell()) as DependencyObject;
        }

        /// <summary>
        /// Continuation for fatal start errors: ends the process with exit code 236, however the
        /// message box was closed.
        /// </summary>
        private static void ShutdownAfterFail(Task<MessageResult> task)
        {
            Environment.Exit(236);
        }

        /// <summary>
        /// Continuation of the database configuration. On confirmation the stored error and
        /// exception are cleared, and the full splash-screen boot is started again on the
        /// dispatcher. On cancel or a null result the process exits with code 527.
        /// </summary>
        private void OnDatabaseSelected(bool? result)
        {
            this.GetDependencyResolver();
            if (result.GetValueOrDefault())
            {
                Task.Run(() =>
               {
                   this._checkDbError = DbError.None;
                   this._checkDbException = null;
                   this.Container.ResolveType<IDispatcherService>().BeginInvoke(() => this.RunWithSplashScreen<SplashScreenViewModel>());
               });
            }
            else
                Environment.Exit(527);
        }

        /// <summary>
        /// Makes the shell the main window and shows it minimized and hidden from the taskbar
        /// during login; ShowShell later brings it up. Also attaches the handler that shuts plugins
        /// down when the application exits.
        /// </summary>
        protected override void InitializeShell()
        {
            if (this.Shell is Window window)
            {
                Application.Current.MainWindow = window;
                window.Owner = null;
                window.WindowState = WindowState.Minimized;
                window.Show();
                window.ShowInTaskbar = false;
            }

            Application.Current.Exit += this.QuareZoShutdown;
        }

        /// <summary>
        /// Shuts down core plugins first, waiting at most 4 seconds, then each desktop plugin for
        /// at most 1 second. A timed-out Wait just returns false and moves on. Null entries use an
        /// already completed task.
        /// </summary>
        private void QuareZoShutdown(Object sender, ExitEventArgs e)
        {
            var corePluginService = this.Container.ResolveType<ICorePluginInitializerService>();

            try
            {
                corePluginService.Shutdown().Wait(4000);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler beim Runterfahren der Core Plugins. Message: {0}", ex, ex.Flatten());
            }

            foreach (var plugin in this._plugins)
            {
                try
                {
                    (plugin?.ShutdownAsync(CancellationToken.None) ?? TaskHelper.Completed).Wait(1000);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler beim Shutdown des Plugins {0}. Message: {1}", ex, plugin?.Name, ex.Flatten());
                }
            }
        }

        /// <summary>
        /// Runs after the splash screen completes. If the installed .NET Framework is below 4.7.2,
        /// an error is shown and the process exits. Otherwise the recorded probe result decides:
        /// None continues to login, CantValidate opens the database configuration, and
        /// ProviderError shows a message chosen by the stored exception's type.
        /// </summary>
        private void AfterStart(Task task)
        {
            ThreadHelper.Sleep(100);
            var disp = this.Container.ResolveType<IDispatcherService>();
            var messageService = this.Container.ResolveType<IMessageService>();

            if (!Helper.CheckInstalledDotNetVersionHigherOrEqual(FrameworkVersion.V472))
            {
                logger.FatalFormat("Die Installierte .Net Version ist kleiner als die Version 4.7.2");
                disp.BeginInvokeIfRequired(() =>
                {
                    messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture, GetLocalized("QuareZoBootstrapper_MissingNetFrameworkVersion") ?? Resources.QuareZoBootstrapper_MissingNetFrameworkVersion, GetLocalized("ApplicationName")), "")
                        .ContinueWith(ShutdownAfterFail);
                });
                return;
            }

            switch (this._checkDbError)
            {
            case DbError.None:
                logger.InfoFormat("Splashscreen Load exited successfull");
                this.ShowLogin();
                break;
            case DbError.CantValidate:

                disp.BeginInvokeIfRequired(() =>
                 {
                     var dbService = this.GetDependencyResolver().Resolve<IDatabaseConfigurationService>();

                     dbService.DeterminDatabaseConfig().ContinueWith(x => this.OnDatabaseSelected(x.Result));
                 });


                break;
            case DbError.ProviderError:

                // The checks go from the specific exception types to the generic fallback, and
                // only one branch runs. Each message text comes from GetLocalized, falling back to
                // the compiled resource.
                var versionEx = this._checkDbException as VersionNotSupportedException;
                var diffEx = this._checkDbException as VersionDifferentException;
                var agEx = this._checkDbException as AggregateException;

                if (versionEx != null)
                {
                    logger.ErrorFormat("Kein Passender Datenbank Treiber vorhanden", versionEx);

                    disp.BeginInvokeIfRequired(() =>
                    {
                        messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture,
                                GetLocalized("QuareZoBootstrapper_MissingDatabaseProvider") ?? Resources.QuareZoBootstrapper_MissingDatabaseProvider,
                                versionEx.DBVersion), GetLocalized("ApplicationName"))
                            .ContinueWith(ShutdownAfterFail);
                    });
                }
                else if (diffEx != null)
                {
                    logger.ErrorFormat(diffEx.Message, diffEx);
                    disp.BeginInvokeIfRequired(() =>
                    {
                        messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture, GetLocalized("QuareZoBootstrapper_VersionConflict") ?? Resources.QuareZoBootstrapper_VersionConflict, diffEx.Tenant,
                                diffEx.TenantVersion, diffEx.EazybusinessVersion), GetLocalized("ApplicationName"))
                            .ContinueWith(ShutdownAfterFail);
                    });
                }
                else if (agEx != null)
                {
                    // For several tenant errors the user is first asked a Yes/No question;
                    // ShutdownAfterFailWithAggregate then either walks through the errors or
                    // exits.
                    if (agEx.InnerExceptions.Any())
                    {
                        var msg = this.GetLocalized("QuareZoBootstrapper_InitializeErrors") ?? Resources.QuareZoBootstrapper_InitializeErrors;
                        disp.BeginInvokeIfRequired(() =>
                        {
                            messageService.ShowAsync(String.Format(CultureInfo.CurrentCulture, msg),
                                    this.GetLocalized("ApplicationName"), MessageButton.YesNo, MessageImage.Warning)
                                .ContinueWith(x => ShutdownAfterFailWithAggregate(x, agEx));
                        });
                    }
                }
                else
                {
                    logger.ErrorFormat(this._checkDbException.Message, this._checkDbException);

                    disp.BeginInvokeIfRequired(() =>
                    {
                        messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture,
                                GetLocalized("QuareZoBootstrapper_UnkownStartError") ?? Resources.QuareZoBootstrapper_UnkownStartError,
                                this._checkDbException.Message), GetLocalized("ApplicationName"))
                            .ContinueWith(ShutdownAfterFail);
                    });
                }
                break;
            default:
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Any answer other than Yes logs every inner exception and exits with code 236. Yes hands
        /// the exceptions to ProcessMultipleErrors in their original order.
        /// </summary>
        private void ShutdownAfterFailWithAggregate(Task<MessageResult> task, AggregateException agEx)
        {
            Argument.IsNotNull(() => task);
            Argument.IsNotNull(() => agEx);
            if (task.Result != MessageResult.Yes)
            {
                foreach (var ex in agEx.InnerExceptions)
                {
                    logger.ErrorFormat(ex.Message, ex);
                }

                Environment.Exit(236);
                return;
            }

            var queue = new Queue<Exception>(agEx.InnerExceptions);

            this.ProcessMultipleErrors(queue);
        }

        /// <summary>
        /// Shows one error dialog per queued exception and calls itself again from each dialog's
        /// continuation, so the messages appear one after another. Example: with two exceptions the
        /// first dialog is shown, closing it shows the second, and closing that finds the queue
        /// empty and exits with code 236. Every path ends with the process exiting.
        /// </summary>
        private void ProcessMultipleErrors(Queue<Exception> exceptions)
        {
            var disp = this.Container.ResolveType<IDispatcherService>();
            var messageService = this.Container.ResolveType<IMessageService>();
            Argument.IsNotNull(() => exceptions);
            if (!exceptions.Any())
            {
                Environment.Exit(236);
            }

            var ex = exceptions.Dequeue();

            var exNotSupported = ex as VersionNotSupportedException;
            var exDiff = ex as VersionDifferentException;
            if (exNotSupported != null)
            {
                logger.ErrorFormat("Kein Passender Datenbank Treiber vorhanden", exNotSupported);

                disp.BeginInvokeIfRequired(() =>
                {
                    messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture,
                            this.GetLocalized("QuareZoBootstrapper_MissingDatabaseProvider"),
                            exNotSupported.DBVersion), this.GetLocalized("ApplicationName"))
                        .ContinueWith(x => this.ProcessMultipleErrors(exceptions));
                });
            }
            else
            {
                if (exDiff != null)
                {
                    logger.ErrorFormat(exDiff.Message, exDiff);
                    disp.BeginInvokeIfRequired(() =>
                    {
                        messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture, GetLocalized("QuareZoBootstrapper_VersionConflict"), exDiff.Tenant,
                                exDiff.TenantVersion, exDiff.EazybusinessVersion), GetLocalized("ApplicationName"))
                            .ContinueWith(x => this.ProcessMultipleErrors(exceptions));
                    });
                }
                else
                {
                    logger.ErrorFormat(this._checkDbException.Message, this._checkDbException);

                    disp.BeginInvokeIfRequired(() =>
                    {
                        messageService.ShowErrorAsync(String.Format(CultureInfo.CurrentCulture,
                                this.GetLocalized("QuareZoBootstrapper_UnkownStartError"),
                                ex.Message), this.GetLocalized("ApplicationName"))
                            .ContinueWith(x => this.ProcessMultipleErrors(exceptions));
                    });
                }
            }
        }

        /// <summary>
        /// Tries a silent login first when both user name and password came from the command line.
        /// If the login manager then reports a login, AfterLogin runs with a successful result.
        /// Otherwise the login dialog chosen by UserTenantLogin is shown, and AfterLogin runs when
        /// it closes.
        /// </summary>
        private void ShowLogin()
        {
            LoginViewModel viewModel;
            var loginManager = this.Container.ResolveType<ILoginManager>();
            var disp = this.Container.ResolveType<IDispatcherService>();
            if (!string.IsNullOrEmpty(this._loginOptions.Username) && !string.IsNullOrEmpty(this._loginOptions.Password))
            {
                loginManager.LoginUser(this._loginOptions.Username, this._loginOptions.Password);
            }

            if (loginManager.IsLogtin)
            {
                disp.BeginInvokeIfRequired(() => this.AfterLogin(Task.FromResult((bool?)true)));
            }
            else
            {
                if (Settings.Default.UserTenantLogin)
                    viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<LoginTenantViewModel>();
                else
                    viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<LoginViewModel>();

                var visualizer = this.Container.ResolveType<IUIVisualizerService>();
                disp.BeginInvokeIfRequired(() =>
                {
                    ThreadHelper.Sleep(30);
                    visualizer.ShowDialogAsync(viewModel).ContinueWith(this.AfterLogin);
                });
            }
        }

        /// <summary>
        /// A cancelled or failed login shuts the application down with code 2. After a successful
        /// login, the tenant is chosen automatically when only one is available, or taken from the
        /// command line when its DB value matches. Only when neither applies is the tenant dialog
        /// shown.
        /// </summary>
        private void AfterLogin(Task<bool?> task)
        {
            var disp = this.Container.ResolveType<IDispatcherService>();

            if (task.Result.GetValueOrDefault())
            {
                var loginManager = this.Container.ResolveType<ILoginManager>();

                if (!loginManager.TenantSelected)
                {
                    if (loginManager.AvailableTenants.Count() == 1)
                        loginManager.LoginTenant(loginManager.AvailableTenants.First());
                    if (!loginManager.TenantSelected && !string.IsNullOrEmpty(this._loginOptions.Tenant))
                    {
                        // SingleOrDefault throws when two available tenants have the same DB
                        // value.
                        var tenant = loginManager.AvailableTenants.SingleOrDefault(x => x.DB == this._loginOptions.Tenant);
                        if (tenant != null)
                        {
                            loginManager.LoginTenant(tenant);
                        }

                    }
                }



                if (!loginManager.TenantSelected)
                {
                    disp.BeginInvokeIfRequired(() => this.Container.ResolveType<IUIVisualizerService>().ShowDialogAsync(this.CreateTenantViewModel()).ContinueWith(this.AfterTenantLogin));
                }
                else
                    disp.BeginInvoke(this.ShowShell);
            }
            else
                disp.BeginInvoke(() => Application.Current.Shutdown(2));
        }

        /// <summary>
        /// Same rule as AfterLogin: a positive dialog result shows the shell, anything else shuts
        /// down with code 2.
        /// </summary>
        private void AfterTenantLogin(Task<bool?> task)
        {
            var disp = this.Container.ResolveType<IDispatcherService>();

            if (task.Result.GetValueOrDefault())
            {
                disp.BeginInvoke(this.ShowShell);
            }
            else
                disp.BeginInvoke(() => Application.Current.Shutdown(2));
        }

        /// <summary>
        /// Puts the shell back in the taskbar, then restores its state on the UI thread after an
        /// 800 ms background delay. A saved Minimized state becomes Normal, so the window always
        /// appears. Afterwards it runs the autostart entries and makes closing the main window end
        /// the application. It also starts plugin post-initialization without waiting for it, then
        /// refreshes the menu.
        /// </summary>
        private void ShowShell()
        {
            if (this.Shell is Window shell)
            {
                shell.ShowInTaskbar = true;

                Task.Run(() =>
                {
                    Thread.Sleep(800);
                    this.GetDependencyResolver().Resolve<IDispatcherService>().InvokeIfRequired(() =>
                    {
                        shell.WindowState = this._oldWindowState == WindowState.Minimized ? WindowState.Normal : this._oldWindowState;
                        shell.BringWindowToTop();
                        shell.Focus();
                    });
                });

                var autoStart = this.GetDependencyResolver().TryResolve<IAppAutostartService>();

                autoStart?.ExecuteAutoStart(CancellationToken.None);
                Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
                this.PostInitializePlugins().ContinueWith(this.AfterPostInit);
                this.Container.ResolveType<IMenuController>().Refresh();
            }
        }

        /// <summary>
        /// Logs the exception of a faulted post-initialization task.
        /// </summary>
        private void AfterPostInit(Task task)
        {
            if (task.IsFaulted)
                logger.ErrorFormat("Fehler beim Post Init. Message: {0}", task.Exception, task.Exception?.Flatten());
        }

        /// <summary>
        /// Deduplicates the plugin list and reads the ERP version on thread-pool tasks running in
        /// parallel. Each compatible plugin is then post-initialized with the logged-in user and
        /// tenant. LoadDesktopPlugins still initializes incompatible plugins in fallback mode, but
        /// this method skips them entirely. A plugin's failure is logged, and the next plugin
        /// continues.
        /// </summary>
        private async Task PostInitializePlugins()
        {
            ThreadHelper.Sleep(100);
            try
            {
                var loginManager = this.GetDependencyResolver().Resolve<ILoginManager>();
                var progressSignal = this.GetDependencyResolver().Resolve<IProgressSignalerService>();
                using (progressSignal.StartUnkownProgressing())
                {
                    var removeDoubledPlugins = Task.Run(() =>  this._plugins.OrderByDescending(plug => plug.Version).Distinct(new DesktopPluginComparer()));
                    var wawiVersion = Task.Run(() => this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByDefaultTenant<IMainService>().Version);
                    var quarezoVersion = (XSemVersion) AssemblyHelper.AssemblyInformationalVersion(typeof(IDesktopPlugin).Assembly, false);

                    var wawi = await wawiVersion;
                    foreach (var plugin in await removeDoubledPlugins)
                    {
                        ThreadHelper.Sleep(100);
                        var fallBack = false;
                        if (!plugin.ErpCompatiblityVersions.Satisfies(wawi))
                        {
                            logger.WarnFormat("Plugin {0} ({1}) ist mit der Aktuellen Wawi Version nicht kompatibel {2}, Kompatibilität: {3}", plugin.Name, plugin.Version, wawi, plugin.ErpCompatiblityVersions);
                            fallBack = true;
                        }

                        if (!plugin.CompatiblityVersions.Satisfies(quarezoVersion))
                        {
                            logger.WarnFormat("Plugin {0} ({1}) ist mit der Aktuellen QuareZo Version nicht kompatibel {2}, Kompatibilität: {3}", plugin.Name, plugin.Version, quarezoVersion, plugin.CompatiblityVersions);
                            fallBack = true;
                        }

                        if (fallBack) continue;

                        try
                        {
                            await plugin.PostInitialize(loginManager.LogtinUser, loginManager.LogtinTenant);
                        }
                        catch (Exception e)
                        {
                            logger.ErrorFormat("Fehler beim Laden des Plugins '{0}', Version '{1}', Message: {2}", e, plugin.Name, plugin.Version, e.Flatten());
                        }

                    }
                }
            }
            catch (Exception e)
            {
                logger.Warn(Resources.DesktopMainWindowsViewModel_InitSystem_Fehler_beim_Init_System, e);
            }
        }
    }
}
