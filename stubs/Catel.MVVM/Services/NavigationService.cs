// Small working replacement for Catel.MVVM, written from the callers (030's QuareZoBootstrapper): closing the
// application, showing a dialog for a view-model type, bringing a window to the front.
using System.Threading.Tasks;
using System.Windows;
using Catel.IoC;
using Catel.MVVM;

namespace Catel.Services
{
    public interface INavigationService
    {
        void CloseApplication();
    }

    /// <summary>Closes the application by shutting the current WPF application down.</summary>
    public class NavigationService : INavigationService
    {
        public void CloseApplication()
        {
            Application.Current?.Shutdown();
        }
    }

    public static class UIVisualizerServiceExtensions
    {
        /// <summary>Creates <typeparamref name="TViewModel"/> (constructor arguments from the service locator) and shows it modally.</summary>
        public static Task<bool?> ShowDialogAsync<TViewModel>(this IUIVisualizerService uiVisualizerService)
            where TViewModel : IViewModel
        {
            Argument.IsNotNull("uiVisualizerService", uiVisualizerService);
            var viewModel = TypeFactory.Default.CreateInstanceWithParametersAndAutoCompletion<TViewModel>();
            return uiVisualizerService.ShowDialogAsync(viewModel);
        }
    }
}

namespace Catel.Windows
{
    public static class WindowExtensions
    {
        /// <summary>Activates the window and puts it in front of the other windows.</summary>
        public static void BringWindowToTop(this Window window)
        {
            Argument.IsNotNull("window", window);
            window.Activate();
            window.Topmost = true;
            window.Topmost = false;
        }
    }
}
