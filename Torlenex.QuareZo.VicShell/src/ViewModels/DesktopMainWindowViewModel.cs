/*
 * Backs the desktop main window by exposing the title, menu, workspaces and window geometry that
 * the view binds to. The constructor resolves the login and language services and hooks
 * application exit. InitializeAsync then takes the menu from the menu controller, reloads the
 * stored settings and wraps them as Model. After that it hands the workspace collection to the
 * visualizer service and subscribes to user and tenant changes. Those subscriptions only raise
 * Title notifications, so the title is rebuilt from the current login state and database profile.
 * On exit the geometry properties are pushed into Model and saved.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Torlenex.Core;
using Torlenex.Core.Services;
using Torlenex.SettingHelper;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.QuareZo.VicShell.Properties;
using Torlenex.QuareZo.VicShell.Services;

namespace Torlenex.QuareZo.VicShell.ViewModels
{
    public class DesktopMainWindowViewModel : ViewModelBase
    {
        public static readonly PropertyData MainAppEnabledProperty = RegisterProperty<DesktopMainWindowViewModel, bool>(x => x.MainAppEnabled, true);
        public static readonly PropertyData WindowStateProperty = RegisterProperty<DesktopMainWindowViewModel, WindowState>(x => x.WindowState, WindowState.Minimized, (sender, e) => sender.OnWindowStateChanged());
        public static readonly PropertyData MenuItemsProperty = RegisterProperty<DesktopMainWindowViewModel, ObservableCollection<MenuItemViewModel>>(x => x.MenuItems);
        public static readonly PropertyData WidthProperty = RegisterProperty<DesktopMainWindowViewModel, double>(x => x.Width);
        public static readonly PropertyData HeightProperty = RegisterProperty<DesktopMainWindowViewModel, double>(x => x.Height);
        public static readonly PropertyData TopProperty = RegisterProperty<DesktopMainWindowViewModel, double>(x => x.Top);
        public static readonly PropertyData ModelProperty = RegisterProperty<DesktopMainWindowViewModel, ISettingsModel>(x => x.Model);
        public static readonly PropertyData LeftProperty = RegisterProperty<DesktopMainWindowViewModel, double>(x => x.Left);
        private readonly ILoginManager _loginManager;
        private readonly ILanguageService _languageService;
        private ObservableCollection<IWorkspaceViewModel> _workspaces = null;
        /// <summary>
        /// Empty Guid with the name "QuareZo".
        /// </summary>
        private readonly ContextGroup _quareZoContextGroup = new ContextGroup(System.Guid.Empty, "QuareZo");

        public DesktopMainWindowViewModel()
        {
            // Tells Catel to raise PropertyChanged through the dispatcher, so changes set from
            // background threads can still reach WPF bindings.
            DispatchPropertyChangedEvent = true;

            var dependencyResolver = this.GetDependencyResolver();
            _loginManager = dependencyResolver.Resolve<ILoginManager>();
            _languageService = dependencyResolver.Resolve<ILanguageService>();

            // Application.Current is dereferenced here, so the view model can only be built inside
            // a running WPF application.
            Application.Current.Exit += Current_Exit;
        }

        private static ILog logger
        {
            get { return LogManager.GetLogger(typeof(DesktopMainWindowViewModel)); }
        }

        /// <summary>
        /// This is read from the calling thread's UI culture on every access, and no change
        /// notification is raised for it.
        /// </summary>
        public CultureInfo MyCurrentCulture
        {
            get
            {
                return System.Threading.Thread.CurrentThread.CurrentUICulture;
            }
        }

        public bool MainAppEnabled
        {
            get
            {
                return GetValue<bool>(MainAppEnabledProperty);
            }
            set
            {
                SetValue(MainAppEnabledProperty, value);
            }
        }

        public ObservableCollection<IWorkspaceViewModel> Workspaces
        {
            get
            {
                // The collection is created on first access and reused afterwards, so the view and
                // the visualizer service share one instance.
                return _workspaces ?? (_workspaces = new ObservableCollection<IWorkspaceViewModel>());
            }
        }

        public IProgressSignalerService ProgressSignaler
        {
            get
            {                
                // The service is resolved again on every access rather than cached.
                return this.GetDependencyResolver().Resolve<IProgressSignalerService>();
            }
        }        

        public WindowState WindowState
        {
            get { return GetValue<WindowState>(WindowStateProperty); }
            set { SetValue(WindowStateProperty, value); }
        }

        public override string Title
        {
            get
            {
                IBenutzer user = null;
                // A tenant alone does not count: with a tenant selected but no user logged in, the
                // title falls to the profile-only format. Only with both set are three arguments
                // used (logon, tenant name and profile name), and Trim strips outer whitespace
                // from the result.
                if (_loginManager.IsLogtin)
                    user = _loginManager.LogtinUser;

                IMandant tenant = null;
                if (_loginManager.TenantSelected)
                    tenant = _loginManager.LogtinTenant;

                IDatabaseSettingsService dbSettings = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();

                if (user != null && tenant != null)
                    return string.Format(_languageService.GetString("DesktopMainWindowsViewModel__ApplicationTitle_Quarezo_DesktopUserMandant"),
                        user.LogOn, tenant.Name, dbSettings.ProfileName).Trim();
                else if (user != null)
                    return string.Format(_languageService.GetString("DesktopMainWindowsViewModel__ApplicationTitle_Quarezo_DesktopUser"),
                        user.LogOn, dbSettings.ProfileName).Trim();
                else
                    return string.Format(_languageService.GetString("DesktopMainWindowsViewModel__ApplicationTitle_Quarezo_Desktop"),
                        dbSettings.ProfileName).Trim();
            }
        }


        public ObservableCollection<MenuItemViewModel> MenuItems
        {
            get
            {
                return GetValue<ObservableCollection<MenuItemViewModel>>(MenuItemsProperty);
            }
            private set
            {
                SetValue(MenuItemsProperty, value);
            }
        }

        /// <summary>
        /// In explicit mode the value reaches Model only when
        /// UpdateExplicitViewModelToModelMappings runs, which happens on application exit. Until
        /// then, window moves and resizes stay on the view model.
        /// </summary>
        [ViewModelToModel("Model", "Width", Mode = ViewModelToModelMode.Explicit)]
        public double Width
        {
            get{ return GetValue<double>(WidthProperty); }
            set{ SetValue(WidthProperty, value); }
        }

        [ViewModelToModel("Model", "Height", Mode = ViewModelToModelMode.Explicit)]
        public double Height
        {
            get { return GetValue<double>(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        [ViewModelToModel("Model", "Top", Mode = ViewModelToModelMode.Explicit)]
        public double Top
        {
            get { return GetValue<double>(TopProperty); }
            set { SetValue(TopProperty, value); }
        }

        /// <summary>
        /// Catel maps the ViewModelToModel properties onto this object. It stays null if reloading
        /// or wrapping the settings throws during InitializeAsync.
        /// </summary>
        [Model]
        public ISettingsModel Model
        {
            get { return GetValue<ISettingsModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        [ViewModelToModel("Model", "Left", Mode = ViewModelToModelMode.Explicit)]
        public double Left
        {
            get { return GetValue<double>(LeftProperty); }
            set { SetValue(LeftProperty, value); }
        }

        private void Current_Exit(object sender, ExitEventArgs e)
        {
            // This has to come before Save. Otherwise the saved model would still hold the
            // geometry from before this session's explicit mappings were pushed.
            UpdateExplicitViewModelToModelMappings();
            Model?.Save();
            Thread.Sleep(200);
        }

        /// <summary>
        /// The tenant argument is not used, because Title reads the current tenant from the login
        /// manager itself.
        /// </summary>
        private void SelectTenant(IMandant tenant)
        {
            RaisePropertyChanged(() => Title);
        }

        private void LoginUser(IBenutzer user)
        {
            RaisePropertyChanged(() => Title);
        }

        /// <summary>
        /// The property defaults to Minimized, and only other states are written here, so a
        /// minimized window is never stored as the saved state.
        /// </summary>
        private void OnWindowStateChanged()
        {            
            if (WindowState != WindowState.Minimized)
            {                
                Properties.Settings.Default.WindowState = WindowState;
                Properties.Settings.Default.Save();
            }
        }

        protected override async Task InitializeAsync()
        {
            Trace.WriteLine("Invoke \"InitializeAsync\"");

            var menuController = this.GetDependencyResolver().Resolve<IMenuController>();
            // This depends on the concrete MenuController registered by the core plugin. With any
            // other IMenuController implementation the cast yields null, and so does MenuItems.
            MenuItems = (menuController as Torlenex.QuareZo.VicShell.Services.MenuController)?.MenuNodeCollection;
            

            await base.InitializeAsync();

            try
            {
                // The reload reads the persisted values before the wrapper is built, so Model
                // starts from the stored settings.
                Torlenex.QuareZo.VicShell.Properties.Settings.Default.Reload();
                this.Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Torlenex.QuareZo.VicShell.Properties.Settings.Default);
            }
            catch (System.Exception)
            {
            }


            // This runs after base initialization and the settings load. Login and tenant
            // callbacks exist only from here on, so Title changes raised earlier are not
            // signalled.
            InitializeMetaData();
        }

        private void InitializeMetaData()
        {
            var dependencyResolver = this.GetDependencyResolver();

            // TryResolve gives null when no visualizer is registered. Either that or a visualizer
            // that is not an IWorkspaceVisualizerService skips the workspace hookup.
            var visualizeService = dependencyResolver.TryResolve<IVisualizerService>() as IWorkspaceVisualizerService;
            if (visualizeService != null)
                visualizeService.Workspaces = Workspaces;

            var languageService = dependencyResolver.Resolve<ILanguageService>();
            var languageSource = new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(languageSource);            
            // The callbacks are registered with this view model as owner, so the title refreshes
            // whenever a user logs in or a tenant is chosen.
            _loginManager.RegisterUserLogtin(this, LoginUser);
            _loginManager.RegisterTenantsLogtin(this, SelectTenant);
        }
    }
}
