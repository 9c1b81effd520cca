/*
 * Abstract Catel service base for a register that answers whether a plugin is initialized and
 * records that it has been.
 */
using Catel.Services;

namespace Torlenex.Utils.PluginSystem
{
    public abstract class BasePluginInitialisationRegister : ServiceBase, IPluginInitialisationRegister
    {
        #region IPluginInitialisationRegister
        public abstract bool IsPluginInitialized(IPluginInformation plugin);
        public abstract void RegisterPluginInitialized(IPluginInformation plugin);
        #endregion
    }
}
