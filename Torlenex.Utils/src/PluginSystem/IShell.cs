namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// The main window an <see cref="IShellPlugin"/> creates. The WPF side knows the concrete
    /// window; this library only hands it on.
    /// </summary>
    public interface IShell
    {
    }
}
