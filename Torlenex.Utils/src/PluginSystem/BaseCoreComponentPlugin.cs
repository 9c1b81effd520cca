using Catel.IoC;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    ///     Basisklasse Coreplugins
    /// </summary>
    public abstract class BaseCoreComponentPlugin : BaseSystemPlugin, ICoreComponentBasePlugin
    {
    }
}
