/*
 * Binds the shared supplier-only source service to this importer's product session and fetch
 * session types. It passes the supplier, its plugin properties, the log session and the ILieferant
 * supplier straight to the base class and adds no logic of its own.
 */
using Common.Logging;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;


namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services
{
    using JetBrains.Annotations;


    internal class StockImporterSourceService : SupplierOnlySourceBaseService<StockImporterSupplierProductSession,
        StockImporterSupplierProductFetchSession>
    {
        public StockImporterSourceService(
            [NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession,
            ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {

        }

       
    }





}
