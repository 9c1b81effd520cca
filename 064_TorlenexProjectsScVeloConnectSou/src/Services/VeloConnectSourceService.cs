using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Core.Store;


namespace Torlenex.Projects.ScVeloConnectSource.Services;

/// <summary>
/// Binds the three session types for the base service to use; adds no behaviour of its own beyond a
/// logger.
/// </summary>
internal class VeloConnectSourceService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier)
    : SourceBaseService<VeloConnectSupplierProductSession, VeloConnectSupplierProductFetchSession, VeloConnectSalesProductSession>(supplier, properties, logSession, jtlSupplier)
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(VeloConnectSourceService));
}
