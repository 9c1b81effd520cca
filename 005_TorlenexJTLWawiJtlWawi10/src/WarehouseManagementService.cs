/*
 * Books stock-outs for each entry of the settings' product-to-quantity map. Each product is first
 * resolved to a packaging unit, and products without one get an error message and are skipped.
 * GetPositions then splits the quantity over storage places, and each place yields one
 * WarehouseIncomming row marked as a stock-out. One product's rows are saved together, followed by
 * a success message.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService :
        EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService
    {
        public async Task StockOutSyncAsync(IStockOutSettings configuration, CancellationToken cancellationToken)
        {
            // A null configuration stops the call before any message or database write.
            if (configuration == null) throw new ArgumentException($"Argument '{nameof(configuration)}' is missing");

            foreach (var productId in configuration.StockOut.Keys)
            {
                var productQty = configuration.StockOut[productId];
                // The requested quantity is passed along with the id, so the chosen unit can
                // depend on the amount.
                var gebinde = await FindBestMatchingGebindeAsync(productId, productQty).ConfigureAwait(false);
                if (gebinde is null)
                {
                    MessageService.AddMessage($"Produkt: {productId} nicht vorhanden.", MessageService.MessageType.Error);
                    continue;
                }

                // The product is loaded by the unit's ProductId, so SKU and shipping group come
                // from the product the unit belongs to.
                var product = await JtlWawiDbContext.Products.Where(p => p.ProductId == gebinde.ProductId).FirstOrDefaultAsync(cancellationToken);

                // Each position carries a storage place and the quantity to take from it.
                var stockOutPlaces = await GetPositions(productId, productQty, gebinde);

                foreach (var inoutPlace in stockOutPlaces)
                {
                    var storagePlace =
                        await JtlWawiDbContext.StoragePlaces.FirstOrDefaultAsync(v => v.StoragePlaceId == inoutPlace.StoragePlaceId, cancellationToken);

                    var buchungsart = await JtlWawiDbContext.BuchungsArt.FirstOrDefaultAsync(b => b.Schl == "BM01", cancellationToken);

                    // Storage type and area come from the storage place and packaging data from
                    // the unit.
                    var wareHouseIncomming = new WarehouseIncomming
                    {
                        LoParts = inoutPlace.Qty,
                        WarehouseId = configuration.WarehouseId,
                        LocationId = configuration.LocationId,
                        StoragePlaceId = inoutPlace.StoragePlaceId,
                        ProductId = gebinde.ProductId,
                        ProductSku = product.Sku,
                        ShippingGroup = product.ShippingGroup,
                        InCharge = -1,
                        ManualBooking = true,
                        StorageType = storagePlace.StorageType,
                        WarehouseAreaId = storagePlace.WarehouseAreaId,
                        StockOut = true,
                        BuchungsArtId = buchungsart.BuchungsArtId,
                        GebindeId = gebinde.GebindeId,
                        GebindeInhalt = gebinde.GebindeInhalt,
                        GebindeRemark = gebinde.Bezeichnung,
                        Inserted = DateTime.Now
                    };

                    await JtlWawiDbContext.WarehouseIncomming.AddObjectAsync(wareHouseIncomming, cancellationToken, true, false);
                }

                // Saving once per product means bookings of earlier products stay committed if a
                // later product fails.
                await JtlWawiDbContext.SaveChangesAsync(cancellationToken);

                MessageService.AddMessage(
                    $"Buchung --> Produkt: {productId} im Lager {configuration.WarehouseId} von Platz {configuration.LocationId} ausgelagert.", MessageService.MessageType.Success);
            }
        }
    }
}
