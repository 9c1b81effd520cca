/*
 * Price calculation plugin that builds its configuration view model from a supplier, a plugin
 * model and a VendorSessionHelper. Its registration method comes from ISupplyConnectorBasePlugin.
 */
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ISupplyConnectorPriceCalculationPlugin : ISupplyConnectorBasePlugin,IBasePlugin
    {
        CalculationPluginConfigurationBaseViewModel GetPluginConfigurationControl(SupplierModel supplier, PluginModel plugin, VendorSessionHelper sessionHelper);
    }
}
