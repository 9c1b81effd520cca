/*
 * Bases for source plugins, which may register only sales product and supplier product source and
 * fetch services. Each source declares its capabilities as a flags value, and
 * SupportedSourceFeatures turns that value into a list of feature values. A source also supplies a
 * settings view model, optional settings tab view models, availability mappings and processing
 * plugins to activate automatically. The generic variants create the settings view model and the
 * tab view model through Catel's type factory from their type parameters. Live search providers
 * can be registered only by sources that declare ProductLiveSearch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.SupplierTab;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class SupplyConnectorSourceBasePlugin : SupplyConnectorBasePlugin, ISupplyConnectorSourcePlugin
    {
        protected SupplyConnectorSourceBasePlugin(Type viewModelType = null)
        {
            this.ViewModelType = viewModelType;
        }


        /// <summary>
        /// Sealed, so every source plugin is held to these four interfaces.
        /// </summary>
        protected sealed override IEnumerable<Type> PossibleBaseInterfaces
        {
            get
            {
                yield return typeof(ISalesProductSourceService);
                yield return typeof(ISalesProductFetchSourceService);
                yield return typeof(ISupplierProductSourceService);
                yield return typeof(ISupplierProductFetchSourceService);
            }
        }
        protected Type ViewModelType { get; }

        /// <summary>
        /// The default claims seven capabilities but not MultiSupplierSupport, OrderExchange or
        /// ProductLiveSearch; sources with a different set override it.
        /// </summary>
        public virtual SupportedSourcesFeatures SupportedFeatures =>
            SupportedSourcesFeatures.CatalogData |
            SupportedSourcesFeatures.QuickSync |
            SupportedSourcesFeatures.PreCategoryTree |
            SupportedSourcesFeatures.HasPurchasePrice |
            SupportedSourcesFeatures.HasRecommdedRetailPrice |
            SupportedSourcesFeatures.CatalogDataSync |
            SupportedSourcesFeatures.StockSync;

        /// <summary>
        /// Each set flag yields the feature of the same name, in this fixed order. The default
        /// flags therefore give seven features, starting with CatalogData, CatalogDataSync and
        /// HasPurchasePrice.
        /// </summary>
        public virtual IEnumerable<SupplyConnectFeature> SupportedSourceFeatures
        {
            get
            {
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.CatalogData)) yield return SupplyConnectFeature.CatalogData;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.CatalogDataSync)) yield return SupplyConnectFeature.CatalogDataSync;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.HasPurchasePrice)) yield return SupplyConnectFeature.HasPurchasePrice;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.HasRecommdedRetailPrice)) yield return SupplyConnectFeature.HasRecommdedRetailPrice;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.MultiSupplierSupport)) yield return SupplyConnectFeature.MultiSupplierSupport;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.OrderExchange)) yield return SupplyConnectFeature.OrderExchange;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.PreCategoryTree)) yield return SupplyConnectFeature.PreCategoryTree;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.ProductLiveSearch)) yield return SupplyConnectFeature.ProductLiveSearch;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.QuickSync)) yield return SupplyConnectFeature.QuickSync;
                if(this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.StockSync)) yield return SupplyConnectFeature.StockSync;
            }
        }

        public abstract PluginSourceBaseViewModel CreateSettingsViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper);

        /// <summary>
        /// Empty by default; sources that define their own availability states override it.
        /// </summary>
        public virtual IEnumerable<AvailabilityMapping> AvailabilityMappings { get; } = Enumerable.Empty<AvailabilityMapping>();

        public virtual IEnumerable<KeyValuePair<Guid, string>> AutoActivateProcessingPlugins => Enumerable.Empty<KeyValuePair<Guid, string>>();

        /// <summary>
        /// Null by default, which CreateSettingsTabViewModels turns into no tabs.
        /// </summary>
        public virtual PluginSourceTabConfigurationBaseViewModel CreateSettingsTabViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper)
        {
            return null;
        }

        /// <summary>
        /// Wraps the single tab view model into a sequence that is empty when there is none;
        /// overriding this lets a source supply several tabs.
        /// </summary>
        public virtual IEnumerable<PluginSourceTabConfigurationBaseViewModel> CreateSettingsTabViewModels(SupplierModel supplier, VendorSessionHelper vendorSessionHelper)
        {
            var tabViewModel = this.CreateSettingsTabViewModel(supplier, vendorSessionHelper);
            if (tabViewModel != null) yield return tabViewModel;
        }

        public void RegisterSearchProvider(ISearchProviderRegisterService registerService)
        {
            if (registerService == null)
                throw new ArgumentNullException(nameof(registerService));

            // With the default SupportedFeatures this always throws, because ProductLiveSearch is
            // not among the default flags.
            if (!this.SupportedFeatures.HasFlag(SupportedSourcesFeatures.ProductLiveSearch))
                throw new ArgumentException("Ausführung nicht erlaubt, da LiveSearch nicht unterstützt wird");

            this.RegisterSearchProviderIfSupported(registerService);
        }

        /// <summary>
        /// Runs only after the checks above pass; the default does nothing.
        /// </summary>
        protected virtual void RegisterSearchProviderIfSupported(ISearchProviderRegisterService registerService)
        {
            
        }
    }

    public abstract class SupplyConnectorSourceBasePlugin<TViewModel> : SupplyConnectorSourceBasePlugin
        where TViewModel : PluginSourceBaseViewModel
    {
        protected SupplyConnectorSourceBasePlugin() : base(typeof(TViewModel))
        {
        }

        /// <summary>
        /// Sealed, so the settings view model is always a TViewModel built from the supplier and
        /// the session helper.
        /// </summary>
        public sealed override PluginSourceBaseViewModel CreateSettingsViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TViewModel>(supplier, vendorSessionHelper);
        }
    }

    public abstract class SupplyConnectorSourceBasePlugin<TViewModel, TSettingViewModel> : SupplyConnectorSourceBasePlugin<TViewModel>
        where TViewModel : PluginSourceBaseViewModel
        where TSettingViewModel : PluginSourceTabConfigurationBaseViewModel
    {
        /// <summary>
        /// Replaces the null default with a TSettingViewModel built from the supplier and the
        /// session helper, which gives one settings tab.
        /// </summary>
        public override PluginSourceTabConfigurationBaseViewModel CreateSettingsTabViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TSettingViewModel>(supplier, vendorSessionHelper);
        }
    }
}
