/*
 * Records which plugins have been initialized, so callers can check before initializing one again.
 */
using Catel.Services;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginInitialisationRegister : IService
    {
        bool IsPluginInitialized(IPluginInformation plugin);

        void RegisterPluginInitialized(IPluginInformation plugin);
    }
}
