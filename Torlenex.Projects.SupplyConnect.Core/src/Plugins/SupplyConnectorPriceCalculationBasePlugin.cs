/*
 * Bases for price calculation plugins. These plugins may register only pre-import and post-import
 * price calculation services, and they supply a configuration view model whose type is fixed at
 * construction. The generic variant takes that type from its type parameter.
 */
using System;
using System.Collections.Generic;
using Catel.IoC;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class SupplyConnectorPriceCalculationBasePlugin : SupplyConnectorBasePlugin, ISupplyConnectorPriceCalculationPlugin
    {
        private readonly Type _controlType;

        protected SupplyConnectorPriceCalculationBasePlugin(Type controlType)
        {
            this._controlType = controlType;
        }

        protected override IEnumerable<Type> PossibleBaseInterfaces
        {
            get
            {
                yield return typeof(IPreImportPriceCalculationService);
                yield return typeof(IPostImportPriceCalculationService);
            }
        }

        public CalculationPluginConfigurationBaseViewModel GetPluginConfigurationControl(SupplierModel supplier, PluginModel plugin,
            Models.VendorSessionHelper sessionHelper)
        {
            // The type factory builds the control from the supplier, plugin and session helper and
            // resolves any other constructor arguments from the container. The result must derive
            // from CalculationPluginConfigurationBaseViewModel, or the cast throws.
            return (CalculationPluginConfigurationBaseViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(this._controlType, supplier, plugin, sessionHelper);
        }
    }

    public abstract class SupplyConnectorPriceCalculationBasePlugin<TSettingsViewModel> : SupplyConnectorPriceCalculationBasePlugin
        where TSettingsViewModel : CalculationPluginConfigurationBaseViewModel
    {
        protected SupplyConnectorPriceCalculationBasePlugin() : base(typeof(TSettingsViewModel))
        {
        }
    }
}
