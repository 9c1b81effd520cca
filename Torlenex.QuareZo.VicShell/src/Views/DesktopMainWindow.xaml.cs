/*
 * Main desktop window, built as a Catel data window with no default buttons or info bar. It keeps
 * manual size and placement and can be resized, and closing it ends the application.
 */
using Catel.Windows;
using Torlenex.Mvvm.Shell;

namespace Torlenex.QuareZo.VicShell.Views
{
    public partial class DesktopMainWindow : IShell<DesktopMainWindow>
    {
        public DesktopMainWindow()
            : base(DataWindowMode.Custom, null, DataWindowDefaultButton.None, true, InfoBarMessageControlGenerationMode.None)
        {
            InitializeComponent();
            SizeToContent = System.Windows.SizeToContent.Manual;
            ResizeMode = System.Windows.ResizeMode.CanResize;
            WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
        }

        private void DesktopMainWindow_OnClosed(object sender, System.EventArgs e)
        {
            // The exit code is 0. Shutdown raises Application.Exit, which the shell view model
            // handles to save the window settings.
            System.Windows.Application.Current.Shutdown(0);
        }
    }
}
