/*
 * Bases for processing plugins, which may register only image crawler, variation building, data,
 * and pre-import or post-import product processing services. An optional configuration view model
 * type decides whether the plugin offers a configuration dialog. The generic variant sets that
 * type from its type parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class SupplyConnectorProcessingBasePlugin : SupplyConnectorBasePlugin, ISupplyConnectorProcessingPlugin
    {
        protected SupplyConnectorProcessingBasePlugin()
        {
        }

        protected SupplyConnectorProcessingBasePlugin(Type configViewModelType)
        {
            this.ConfigViewModelType = configViewModelType;
        }
        protected Type ConfigViewModelType { get; }


        protected override IEnumerable<Type> PossibleBaseInterfaces
        {
            get
            {
                yield return typeof(IImageCrawlerService);
                yield return typeof(IVariationBuildingService);
                yield return typeof(IDataService);
                yield return typeof(IPostImportSupplierProductProcessingService);
                yield return typeof(IPostImportSalesProductProcessingService);
                yield return typeof(IPreImportSalesProductProcessingService);
                yield return typeof(IPreImportSupplierProductProcessingService);
            }
        }

        /// <summary>
        /// By default a plugin names no special supplier and no supply sources; subclasses override
        /// these.
        /// </summary>
        public virtual string SpecialSupplier => null;

        public virtual IEnumerable<Guid> SupplySources => Enumerable.Empty<Guid>();

        /// <summary>
        /// True only when a view model type was given, either through the constructor that takes a
        /// type or through the generic variant.
        /// </summary>
        public virtual bool HasConfigurationDialog => this.ConfigViewModelType == null ? false : true;

        public virtual PluginConfigurationBaseViewModel GetPluginConfigurationDialog(PluginModel plugin, SupplierModel supplier)
        {
            // The type factory builds the dialog from the plugin and supplier, and the result must
            // derive from PluginConfigurationBaseViewModel.
            return (PluginConfigurationBaseViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(this.ConfigViewModelType, plugin, supplier);
        }
    }

    public abstract class SupplyConnectorProcessingBasePlugin<TSettingsViewModel> : SupplyConnectorProcessingBasePlugin
        where TSettingsViewModel : PluginConfigurationBaseViewModel
    {
        protected SupplyConnectorProcessingBasePlugin() : base(typeof(TSettingsViewModel))
        {
        }
    }
}
