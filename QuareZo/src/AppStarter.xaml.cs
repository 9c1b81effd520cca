using Catel;
using Catel.IoC;
using Catel.Services;
using System.Windows;
using Torlenex.QuareZo.Shared;
using Torlenex.QuareZo.ViewModels;
using Torlenex.Mvvm;
namespace Torlenex.QuareZo
{
    /// <summary>
    /// Interaktionslogik für AppStarter.xaml
    /// </summary>
    public partial class AppStarter : Application
    {
        protected override void OnExit(ExitEventArgs e)
        {
            // Persists user settings before the base exit runs, so changes made during the session
            // survive the next launch.
            QuareZo.Properties.Settings.Default.Save();
            base.OnExit(e);
        }
        public AppStarter()
        {
            InitializeComponent();
            // Registers the Catel UI services (the dispatcher resolved below among them) before anything resolves them.
            ServiceLocator.Default.UseMvvm();
            
            // Deferred through the dispatcher so startup runs after construction finishes, on the
            // UI thread.
            IDispatcherServiceExtensions.BeginInvoke(ServiceLocator.Default.ResolveType<IDispatcherService>(), () =>
            {
                // Needs to be called in the dispatcher thread, preferably when App is created
                CatelEnvironment.RegisterDefaultViewModelServices();

                var bootstrapper = new QuareZoBootstrapper();
                // The argument true is passed to the splash-screen run; its effect lives in the
                // bootstrapper.
                bootstrapper.RunWithSplashScreen<SplashScreenViewModel>(true);
            });
        }
    }
}
