namespace Torlenex.QuareZo.VicShell.Views
{
    /// <summary>
    /// The main window is the <see cref="Torlenex.Utils.PluginSystem.IShell"/> that <see cref="ShellPlugin.CreateShell"/> hands to the host.
    /// </summary>
    public partial class DesktopMainWindow : Torlenex.Utils.PluginSystem.IShell
    {
    }
}
