/*
 * Registers the CSV writer and reader factories with a provider resolver service through two
 * extension methods, each entry as a singleton under a shared interface. AddWriterFactories
 * registers fourteen implementations of INetStockCsvWriterFactory, one per output file type.
 * AddReaderFactories registers two implementations of INetStockCsvReaderFactory. Both methods must
 * run during setup, before anything resolves these interfaces.
 */
using Catel.IoC;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;


namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories
{
    public static class FactoryContainer
    {
        /// <summary>
        /// Every call uses the same service interface with a different implementation type, so the
        /// resolver ends up holding several providers for INetStockCsvWriterFactory. A new output
        /// file needs its factory added here with the same registration arguments, or this method
        /// does not register it.
        /// </summary>
        public static void AddWriterFactories(this IProviderResolverService providerResolverService)
        {
            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, BillOfMaterialWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory,
                CompletedPurchaseOrderWriterFactory>(RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, CustomGroupWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, LocationWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, MetaDataWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory,
                OutstandingCustomerOrderWriterFactory>(RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory,
                OutstandingPurchaseOrderWriterFactory>(RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, OutstandingTransferWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, ProductMasterWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, SalesIssuesDetailedWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, SalesIssuesPerMonthWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, StockByLocationWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, SupersessionsWriterFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvWriterFactory, SupplierWriterFactory>(
                RegistrationType.Singleton, true);
        }

        /// <summary>
        /// Registers the factories for incoming CSV files: one for purchase order files and one for
        /// transfer files. TransferReaderFactory reads files whose names match tr_*.csv.
        /// </summary>
        public static void AddReaderFactories(this IProviderResolverService providerResolverService)
        {
            providerResolverService.RegisterProviderType<INetStockCsvReaderFactory, PurchaseOrderReaderFactory>(
                RegistrationType.Singleton, true);

            providerResolverService.RegisterProviderType<INetStockCsvReaderFactory, TransferReaderFactory>(
                RegistrationType.Singleton, true);
        }
    }
}
