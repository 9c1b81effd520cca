/*
 * Connects the NetStock project to the host: it registers a language resource source and, during
 * plugin initialisation, fills the Catel service locator and the provider resolver. Services go
 * into the locator first, and AddNetStockCoreServices runs before IProviderResolverService is
 * resolved. That resolver then receives the data fetchers, the inbound data providers and the CSV
 * writer and reader factories. The import add-in later asks IProviderResolverService for
 * INetStockCsvReaderFactory and INetStockInboundDataProvider instances, and that is how the
 * registrations made here reach it.
 */
using System;
using System.ComponentModel.Composition;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Projects.NetStock.Core.Properties;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Provider;
using Torlenex.Projects.NetStock.Provider.GroupFetcher;
using Torlenex.Projects.NetStock.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Projects.NetStock
{
    /// <summary>
    /// Exported under ICorePlugin so that MEF composition can supply this class wherever
    /// ICorePlugin exports are imported.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class NetStockCorePlugin : BaseCorePlugin
    {
        /// <summary>
        /// Runs the registration on the thread pool through Task.Run. If the token is already
        /// cancelled when the task would start, the task ends cancelled and no language source is
        /// registered.
        /// </summary>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken) => Task.Run(() =>
                                                                                                                                                             {
                                                                                                                                                                 // Hands the host one source built over the
                                                                                                                                                                 // NetStockResources type, invoking the callback once
                                                                                                                                                                 // per call.
                                                                                                                                                                 languageSourceRegister
                                                                                                                                                                     .Invoke(
                                                                                                                                                                         new LanguageResourceTypeSource<NetStockResources>());
                                                                                                                                                             }, cancellationToken);

        /// <summary>
        /// Registers the CSV writer and storage services, the data fetchers and the inbound
        /// providers, then the reader and writer factories.
        /// </summary>
        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // The writer, control-file writer, supplier-order storage and purchase-list services
            // are singletons shared by all callers.
            serviceLocator.RegisterType<INetStockCsvFileWriterService, NetStockCsvFileWriterService>(RegistrationType.Singleton, true);
            // The trailing true asks the locator to register even when the interface already has a
            // registration, so a second initialisation does not stop on an existing entry.
            serviceLocator.RegisterType<INetStockCsvControlFileWriterService, NetStockCsvControlFileWriterService>(RegistrationType.Singleton, true);
            serviceLocator.RegisterType<INetStockSupplierOrderStorageService, NetStockSupplierOrderStorageService>(RegistrationType.Singleton, true);
            serviceLocator.RegisterType<INetStockPurchaseListService, NetStockPurchaseListService>(RegistrationType.Singleton, true);
            // The warehouse configuration service is transient, so each resolve gets a new
            // instance.
            serviceLocator.RegisterType<IWarehouseConfigurationService, WarehouseConfigurationService>(RegistrationType.Transient, true);

            // The core services are added before IProviderResolverService is resolved on the next
            // line.
            serviceLocator.AddNetStockCoreServices();

            // The resolver is resolved once and kept in a local, so every fetcher, provider and
            // factory below is added to this one instance.
            var providerResolver = serviceLocator.ResolveType<IProviderResolverService>();
            // Every registration overwrites an existing one of the same type, so running
            // initialisation again does not fail on duplicates.
            providerResolver.RegisterProviderType<IDataFetcher, ProductMasterFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, SupplierFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, CustomerOrderFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher,LocationFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, CategoryGroupFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, CommodityGroupFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, ManufactureGroupFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, ManufactureNumberGroupFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, StockFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, TransferFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, SupersessionFetcher>(registerIfAlreadyRegistered: true);
            // The sales fetchers carry the Provider.SalesFetcher prefix because that namespace has
            // no using directive in this file. Each of the four fetchers without History in its
            // name has a History counterpart in the lines that follow.
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedOutboundSalesFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedReturnsInboundSalesFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedCreditNoteInboundSalesFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedOutboundSalesHistoryFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedReturnsInboundSalesHistoryFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.DetailedCreditNoteInboundSalesHistoryFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.MonthlySalesFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, Provider.SalesFetcher.MonthlySalesHistoryFetcher>(registerIfAlreadyRegistered: true);
            // Purchase orders again get a history fetcher and a current fetcher, which brings the
            // IDataFetcher registrations in this method to 22 types.
            providerResolver.RegisterProviderType<IDataFetcher, PurchaseOrderHistoryFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, PurchaseOrderFetcher>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<IDataFetcher, QuareZoPpsBillOfMaterialFetcher>(registerIfAlreadyRegistered: true);

            // Each inbound provider later receives only the imported entities whose exact runtime
            // type equals its TargetType.
            providerResolver.RegisterProviderType<INetStockInboundDataProvider, JtlSupplierInboundDataProvider>(registerIfAlreadyRegistered: true);
            // With three inbound providers registered, the import add-in hands an imported entity
            // only to a provider whose TargetType is exactly its runtime type; an entity that
            // matches none of them reaches no provider.
            providerResolver.RegisterProviderType<INetStockInboundDataProvider, JtlPurchaseListInboundDataProvider>(registerIfAlreadyRegistered: true);
            providerResolver.RegisterProviderType<INetStockInboundDataProvider, JtlTransferInboundDataProvider>(registerIfAlreadyRegistered: true);
            
            // The reader factories added here supply the file-name patterns and record types that
            // the import add-in reads.
            Projects.NetStock.Core.Services.WriterFactories.FactoryContainer.AddWriterFactories(providerResolver);
            // Both factory calls are static and take the resolver as an argument, so they must run
            // after providerResolver has been obtained above.
            Projects.NetStock.Core.Services.WriterFactories.FactoryContainer.AddReaderFactories(providerResolver);
            

            // Every step above runs synchronously, so a completed task is returned and the
            // cancellation token is never checked in this method.
            return Task.CompletedTask;
        }
    }
}
