/*
 * Creates supplier orders from inbound purchase order results, one order per group of results. The
 * provider is active when either the open or the released supplier order setting is on. The
 * released flag is also passed to the storage service for each order. Results are grouped by
 * supplier and location, and also by order id when GroupByNetStockOrderId is set. Groups are
 * stored one after another, each awaited before the next starts.
 */
using Common.Logging;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.NetStock.Services;

internal class JtlSupplierInboundDataProvider : NetStockInboundDataProvider<PurchaseOrderResult>
{
    private static readonly ILog logger = LogManager.GetLogger<JtlSupplierInboundDataProvider>();
    private readonly INetStockSupplierOrderStorageService _supplierOrderStorageService;

    public JtlSupplierInboundDataProvider(INetStockSupplierOrderStorageService supplierOrderStorageService)
    {
        _supplierOrderStorageService = supplierOrderStorageService;
    }

    public override bool CanProcess => Properties.Settings.Default.OnOpenSupplierOrder || Properties.Settings.Default.OnReleasedSupplierOrder;

    public override async Task ProcessEntitiesAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default, params INetStockEntity[] entities)
    {
        logger.InfoFormat(CultureInfo.CurrentCulture, "Lieferantenbestellungen werden angelegt");
        // Example: three results for supplier A at location L with order ids 1, 1 and 2 give one
        // group without the order id key, and two groups (two results and one result) with it.
        // Entities that are not PurchaseOrderResult are dropped here.
        var purchaseOrderResults = Properties.Settings.Default.GroupByNetStockOrderId
            ? entities.OfType<PurchaseOrderResult>().GroupBy(t => new { t.OrderId, t.Supplier, t.Location }).Select(grp => grp.ToArray()).ToArray()
            : entities.OfType<PurchaseOrderResult>().GroupBy(t => new { t.Supplier, t.Location }).Select(grp => grp.ToArray()).ToArray();

        foreach (var purchaseOrderResultGroup in purchaseOrderResults)
        {
            // GroupBy never yields an empty group, so First always finds an element, and its
            // supplier stands for the whole group because supplier is part of the key.
            await _supplierOrderStorageService.CreateSupplierOrderAsync(purchaseOrderResultGroup.First().Supplier,
                tenantIdentifier, userId, Properties.Settings.Default.OnReleasedSupplierOrder, cancellationToken, purchaseOrderResultGroup.OfType<INetStockEntity>().ToArray())
                .ConfigureAwait(false);
        }
    }
}
