/*
 * A plug-in whose InitServices registers its services through an IServiceInit.
 */
using Catel.IoC;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;


namespace Torlenex.Core.Plugin
{
    public interface IDesktopServicePlugin : IBasePlugin
    {
        void InitServices(IServiceInit init);
     }
}
