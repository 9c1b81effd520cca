

/*
 * A system plugin that supplies the application's shell by creating an IShell.
 */
namespace Torlenex.Utils.PluginSystem
{
    public interface IShellPlugin : ISystemBasePlugin
    {
        IShell CreateShell();
    }
}
