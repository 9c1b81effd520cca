/*
 * Forwards inbound purchase order results to the purchase list service when the purchase list
 * setting is on. The setting gates the provider through CanProcess. ProcessEntitiesAsync logs one
 * info line and then hands all entities to the service in a single call, together with the tenant,
 * the user and the cancellation token.
 */
using Common.Logging;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.NetStock.Services;

internal class JtlPurchaseListInboundDataProvider : NetStockInboundDataProvider<PurchaseOrderResult>
{
    private static readonly ILog logger = LogManager.GetLogger<JtlPurchaseListInboundDataProvider>();

    private readonly INetStockPurchaseListService _purchaseListService;

    public JtlPurchaseListInboundDataProvider(INetStockPurchaseListService purchaseListService)
    {
        this._purchaseListService = purchaseListService;
    }

    /// <summary>
    /// Read from the application settings on each access rather than cached in the provider.
    /// </summary>
    public override bool CanProcess => Properties.Settings.Default.OnPurchaseList;

    public override async Task ProcessEntitiesAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default, params INetStockEntity[] entities)
    {
        logger.InfoFormat(CultureInfo.CurrentCulture, "Positionen werden auf die Einkaufsliste gesetzt");
        // ToArray passes a new array, so the service never receives the caller's params array
        // itself.
        await _purchaseListService.AddToPurchaseListAsync(tenantIdentifier, userId, cancellationToken, entities.ToArray())
            .ConfigureAwait(false);
    }
}
