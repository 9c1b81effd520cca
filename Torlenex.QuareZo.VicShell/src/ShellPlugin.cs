using Catel.IoC;
using System;
using System.ComponentModel.Composition;
using Torlenex.QuareZo.VicShell.ViewModels;
using Torlenex.QuareZo.VicShell.Views;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.QuareZo.VicShell
{

    /// <summary>
    /// Exported as the IShellPlugin through which the host obtains the main window.
    /// </summary>
    [Export(typeof(IShellPlugin))]
    public class ShellPlugin : BaseShellPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("0AB0DDFC-14CF-48A2-A239-0A28E869364E");
        public override string Name => "QuareZo Desktop Shell";

        public override IShell CreateShell()
        {
            // Built through Catel's type factory so constructor dependencies are filled from the
            // service locator; the window shows its view model's menu and workspaces.
            var shell = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DesktopMainWindow>();
            shell.DataContext = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DesktopMainWindowViewModel>();
            return shell;
        }
    }
}
