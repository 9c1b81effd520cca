using Torlenex.Utils.PluginSystem;

namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Base of the core plugins (exported as <see cref="ICorePlugin"/>): a system plugin that states when it
    /// starts among those without dependencies.
    /// </summary>
    public abstract class BaseCorePlugin : BaseSystemPlugin, ICorePlugin
    {
        /// <summary>
        /// Plugins without dependencies start by descending priority; one that names none comes after those
        /// that do.
        /// </summary>
        public virtual byte InitPriority => 0;
    }
}
