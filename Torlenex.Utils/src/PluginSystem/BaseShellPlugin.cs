namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Basisklasse für Shell Plugins
    /// </summary>
    /// <seealso cref="Torlenex.Utils.PluginSystem.BaseSystemPlugin" />
    /// <seealso cref="Torlenex.Utils.PluginSystem.IShellPlugin" />
    public abstract class BaseShellPlugin : BaseSystemPlugin, IShellPlugin
    {
        /// <summary>
        /// Legt die Shell fest.
        /// </summary>
        /// <returns></returns>
        public abstract IShell CreateShell();
    }
}
