using System;
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    ///Implemented by services, which post- and pre-processes export-data.
    /// </summary>
    public interface ISupplyConnectorProcessingPlugin : ISupplyConnectorBasePlugin,IBasePlugin
    {
        /// <summary>
        /// Empty or null when the processing plugin is not tied to one supplier is not shown here;
        /// check implementations.
        /// </summary>
        string SpecialSupplier { get; }

        /// <summary>
        /// Gets, which <see cref="ISupplyConnectorSourcePlugin"/> are expected by this processing service
        /// </summary>
        IEnumerable<Guid> SupplySources { get; }
        /// <summary>
        /// GetPluginConfigurationDialog is expected to be called only when this is true.
        /// </summary>
        bool HasConfigurationDialog { get; }

        /// <summary>
        /// Returns the dialog view model for one plugin and supplier.
        /// </summary>
        PluginConfigurationBaseViewModel GetPluginConfigurationDialog(PluginModel plugin, SupplierModel supplier);
    }
}
