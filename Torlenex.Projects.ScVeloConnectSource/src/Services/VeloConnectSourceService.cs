/*
 * Plugs the VeloConnect catalogue, fetch and sales session types into the generic source service.
 * The sales-product fetch interface is served by delegating to the base sales fetch and handing
 * its session back as the VeloConnect type.
 */
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Core.Store;


namespace Torlenex.Projects.ScVeloConnectSource.Services;

/// <summary>
/// Binds the three session types for the base service to use; the sales session also serves the
/// sales-product fetch.
/// </summary>
internal class VeloConnectSourceService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier)
    : SourceBaseService<VeloConnectSupplierProductSession, VeloConnectSupplierProductFetchSession, VeloConnectSalesProductSession>(supplier, properties, logSession, jtlSupplier), ISalesProductFetchSourceService
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(VeloConnectSourceService));

    /// <summary>
    /// The cast succeeds only while the base sales fetch returns a VeloConnectSalesProductSession,
    /// which its generic argument here suggests; any other session type raises
    /// InvalidCastException.
    /// </summary>
    ISalesProductFetchSession ISalesProductFetchSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        => (VeloConnectSalesProductSession)((ISalesProductSourceService)this).FetchProducts(calculationService, availabilityRepository);
}
