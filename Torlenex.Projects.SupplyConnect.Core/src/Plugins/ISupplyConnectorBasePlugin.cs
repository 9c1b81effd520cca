/*
 * Plugin base contract whose asynchronous RegisterPlugin gives a plugin its tag, supplier,
 * property list, storage log session and ILieferant supplier record.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ISupplyConnectorBasePlugin : IBasePlugin
    {
        Task RegisterPlugin(object tag,
            SupplierModel supplier,
            IEnumerable<PluginPropertiesModel> properties,
            Torlenex.Core.Store.IStorageLogSession logSession,
            ILieferant jtlSupplier
        );
    }
}
