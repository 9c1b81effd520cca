/*
 * Contracts for finding plugins together with their license state. IPluginService exposes
 * Initialize and ReInitialize, and returns plugin information filtered by plugin type. Because the
 * information type is covariant, information about a derived plugin can stand in for information
 * about its base type.
 */
using Catel;
using Catel.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface IPluginInformation<out TPlugin>
        where TPlugin : ISupplyConnectorBasePlugin
    {
        TPlugin Plugin { get; }
        bool IsLicensed { get; }
        string[] LicenseErrors { get; }
        ILicenseUsage LicenseUsage { get; }
    }
    public interface IPluginService : IService
    {
        Task Initialize();
        IEnumerable<IPluginInformation<TPlugin>> GetPlugins<TPlugin>() 
            where TPlugin : ISupplyConnectorBasePlugin;
        Task ReInitialize();
    }
}
