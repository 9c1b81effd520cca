using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// <summary>
    /// Implemented by services, which include data from the supplier. Called by <see cref="ISupplyConnectorProcessingPlugin"/> and native SupplyConnect
    /// </summary>
    public interface ISupplyConnectorSourcePlugin : ISupplyConnectorBasePlugin, IBasePlugin
    {
        /// <summary>
        /// Available mapping actions, which may be executed by <see cref="ISupplyConnectorProcessingPlugin"/>s
        /// </summary>
        IEnumerable<AvailabilityMapping> AvailabilityMappings { get; }

        /// <summary>
        /// Gets the settings view model for this plugin
        /// </summary>
        /// <param name="supplier">Registered supplier</param>
        /// <param name="vendorSessionHelper">Session helper service</param>
        /// <returns>The settings view model to display</returns>
        PluginSourceBaseViewModel CreateSettingsViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper);

        /// <summary>
        /// Gets the settings view model to create a separate tab in SupplyConnect administration
        /// </summary>
        /// <param name="supplier">Registered supplier</param>
        /// <param name="vendorSessionHelper">Session helper service</param>
        /// <returns>The settings view model to display</returns>
        [Obsolete("Use `CreateSettingsTabViewModels` instead. Will be treated as an error from version 1.5.0. Will be removed in version 1.7.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PluginSourceTabConfigurationBaseViewModel CreateSettingsTabViewModel(SupplierModel supplier, VendorSessionHelper vendorSessionHelper);

        /// <summary>
        /// Gets the settings view models to create separate tabs in SupplyConnect administration
        /// </summary>
        /// <param name="supplier">Registered supplier</param>
        /// <param name="vendorSessionHelper">Session helper service</param>
        /// <returns>A list of <see cref="PluginSourceTabConfigurationBaseViewModel"/> settings objects</returns>
        IEnumerable<PluginSourceTabConfigurationBaseViewModel> CreateSettingsTabViewModels(SupplierModel supplier, VendorSessionHelper vendorSessionHelper);

        /// <summary>
        /// Gets the supported features of this plugin. If a source does not support the feature, it will be treated as an error and not available
        /// </summary>
        IEnumerable<SupplyConnectFeature> SupportedSourceFeatures { get; }

        /// <summary>
        /// Provides a list of <see cref="ISupplyConnectorProcessingPlugin"/>, which should be automatically added to any <see cref="ISupplyConnectorSourcePlugin"/>. Configuration for the automaqtic activation of these plugins can be configured within Administration
        /// </summary>
        IEnumerable<KeyValuePair<Guid,string>> AutoActivateProcessingPlugins { get; }

        /// <summary>
        /// Registers a search provider
        /// </summary>
        void RegisterSearchProvider(ISearchProviderRegisterService registerService);
    }

    /// <summary>
    /// Source features
    /// </summary>
    [Flags]
    public enum SupportedSourcesFeatures : int
    {
        /// <summary>
        /// Flags: values are powers of two so features combine with bitwise OR, e.g. CatalogData |
        /// StockSync is 513.
        /// </summary>
        None = 0,
        CatalogData = 1,
        /// <summary>
        /// Every new member needs the next free power of two; reusing a bit merges two features.
        /// </summary>
        QuickSync = 2,
        PreCategoryTree = 4,
        HasPurchasePrice = 8,
        HasRecommdedRetailPrice = 16,
        OrderExchange = 32,
        ProductLiveSearch = 64,
        MultiSupplierSupport = 128,
        /// <summary>
        /// CatalogDataSync and StockSync sit in the upper bits, 256 and 512.
        /// </summary>
        CatalogDataSync = 256,
        StockSync = 512,
        SupportsCampaignExport = 1024
    }
}
