// Small working replacement for Catel.MVVM, written from the callers (030's QuareZoBootstrapper): closing the
// application, bringing a window to the front.
using System.Windows;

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
