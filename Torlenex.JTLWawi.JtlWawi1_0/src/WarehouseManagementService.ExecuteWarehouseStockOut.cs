/*
 * Books a stock-out for one coupon's article at its storage place in the Wawi database, then
 * pushes the stock value read beforehand to the WMS side. The method reads the current available
 * stock first. It then loads the packaging, product, storage place, booking type and
 * incoming-stock rows, spreads a quantity across the rows' incoming amounts, adjusts the product's
 * supplier stock and writes each row back. With a booking difference the quantity is the negated
 * difference and a stock-value log entry is written; otherwise it is one packaging unit. Each of
 * the two phases returns false on an exception, and the second runs only after the first succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Settings;
using Gebinde = Torlenex.JTLWawi.JtlWawi1_0.Entities.Gebinde;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>,
        IWareHouseManagementService, IWareHouseManagementRearrangementService,
        IWareHouseManagementAsyncService
    {
        private static readonly ILogger Log = new CommonLoggingLogger(typeof(WarehouseManagementService));

        /// <summary>
        /// Returns true only when both phases complete; exceptions from the assertion or the
        /// initial stock read are not caught here and reach the caller.
        /// </summary>
        public async Task<bool> ExecuteWarehouseStockOutAsync([NotNull] IStockOutSettings configuration, CancellationToken cancellationToken)
        {
            Log.LogInformation("WMS-Offline: Checking for stock-out. Database ProductId [{ProductId}]", configuration.Book.Coupon.ProductId);
            AssertGebindeBuchungen(configuration.Book.Coupon);
            // Read before any update, so the second phase works with the stock as it stood before
            // this booking.
            var stockChange = await ReadCurrentAvailableStockFromDbAsync(configuration, cancellationToken);

            decimal availableStockChange = 0m;
            var stockInUpdates = new Dictionary<int, decimal>();

            var book = configuration.Book;
            var coupon = configuration.Book.Coupon;

            try
            {
                var gebinde = await Context.Gebinde.Query().FirstOrDefaultAsync(p => p.cArtNr == coupon.ArtikelNumber, cancellationToken);

                var dProduct = await (from product in Context.Product.AsNoTracking()
                    where product.cArtNr == coupon.ArtikelNumber
                    select product).FirstOrDefaultAsync(cancellationToken);

                var storageplace = await Context.StoragePlaces.FirstOrDefaultAsync(p => p.cCode == coupon.StorageLocation, cancellationToken);

                var aktloglagerekDefinition = await Context.BuchungsArt.Query().FirstOrDefaultAsync(p => p.cKuerzel == book.DefinitionsKuerzel, cancellationToken);

                // The incoming-stock rows for the fixed warehouse, the coupon's product id and the
                // storage place found above; the loops below consume them in this order.
                var locationStock = await (from lagerbestand in Context.WarehouseIncomming
                                           where lagerbestand.nKartommisWarenLager == Constants.WarehouseId &&
                                                 lagerbestand.tArtikel_kArtikel == coupon.ProductId &&
                                                 lagerbestand.tLagerplatz_kLagerplatz == storageplace.Id
                                           select lagerbestand)
                    .ToArrayAsync(cancellationToken);

                // ctx is used only for the stock-value log insert in the difference branch.
                using (var ctx = new DavidContext())
                {
                    if (book.HasDifference)
                    {
                        // A negative Difference (stock removed) becomes a positive quantity to
                        // spread; for example, Difference -5 gives change 5.
                        decimal change = -book.Difference;

                        availableStockChange = change;
                        foreach (var ls in locationStock)
                        {
                            // A positive Difference gives a negative change, so no row is recorded
                            // and the incoming amounts stay untouched.
                            if (change < 0)
                            {
                                continue;
                            }

                            // Rows are drained in order: change 5 with fZulauf 3 then 4 sets the
                            // first to 0 (change 2), and the second to 4-2=2 (change 0). The cast
                            // truncates, so 2.7 counts as 2. Once change is 0, later rows keep
                            // their fZulauf but still get an entry.
                            var diff = (int)change - ls.fZulauf;
                            if (diff >= 0)
                            {
                                // Dictionary.Add throws on a repeated Id, and the catch below
                                // turns that into false.
                                stockInUpdates.Add(ls.Id, 0);
                                change = diff;
                            }
                            else
                            {
                                stockInUpdates.Add(ls.Id, ls.fZulauf - (int)change);
                                change = 0;
                            }
                        }

                        // Aktloglagerwert-----------------------------------------------------

                        var vkGesamt = (decimal)dProduct.fVKNetto * Math.Abs(book.Difference);
                        // Both totals use the absolute difference, e.g. net price 2.50 and
                        // Difference -4 give 10, while the signed Difference is logged as the
                        // quantity.
                        var ekGesamt = (decimal)dProduct.fEKNetto * Math.Abs(book.Difference);

                        await ctx.FAktlog_lagerwertInsertAsync(
                            Constants.UserId,
                            DateTime.Now,
                            Constants.AktlogLogLagerDestinationId,
                            Constants.AktLogLagerDestinationLocationId,
                            gebinde.kArtikel,
                            gebinde.GebindeBuchungen.kGebindeBuchung,
                            aktloglagerekDefinition.cKuerzel,
                            book.Difference,
                            vkGesamt,
                            ekGesamt,
                            "",
                            Log);
                    }
                    else
                    {
                        // Without a difference, one packaging unit's quantity is spread over the
                        // rows, and no sign check is made.
                        decimal change = (decimal)gebinde.fMengeProVPE;

                        foreach (var ls in locationStock)
                        {
                            var diff = (int)change - ls.fZulauf;
                            if (diff >= 0)
                            {
                                stockInUpdates.Add(ls.Id, 0);
                                change = diff;
                            }
                            else
                            {
                                stockInUpdates.Add(ls.Id, ls.fZulauf - (int)change);
                                change = 0;
                            }
                        }

                        // Here the supplier-stock adjustment is the negated result of
                        // GetAvailableStock for one packaging unit, not the spread quantity.
                        decimal availableStock = await GetAvailableStock((decimal)gebinde.fMengeProVPE, gebinde.kArtikel, cancellationToken);
                        availableStockChange = -availableStock;
                    }

                    // Adds availableStockChange to the stored supplier stock in a set-based
                    // update; in the difference branch this is -Difference.
                    await Context.Product.Query().Where(p => p.kArtikel == coupon.ProductId)
                        .UpdateAsync(p => new Product() { fLieferantenBestand = p.fLieferantenBestand + availableStockChange }, cancellationToken);

                    foreach (var kvp in stockInUpdates)
                    {
                        // Every row touched by the loop gets its new incoming quantity and its own
                        // consumed amount off the total. In the difference branch, the total stays.
                        var rowStockChange = book.HasDifference ? 0m : kvp.Value - locationStock.First(l => l.Id == kvp.Key).fZulauf;
                        // fZulauf takes the value computed in the loop, and the total moves by
                        // rowStockChange.
                        await Context.WarehouseIncomming.Query().Where(p => p.Id == kvp.Key)
                            .UpdateAsync(p => new WarehouseIncomming() { fZulauf = (int)kvp.Value, fWarenbestandGesamt = (int)(p.fWarenbestandGesamt + rowStockChange) }, cancellationToken);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the lookup or update phase ends here with false, and the WMS update
                // below is skipped.
                Log.LogError(ex, "WMS-Offline: Failed to execute stock-out on database stock. [{ExceptionData}]", ex.DumpObject());
                return false;
            }

            try
            {
                // Passes the stock read at the start, not a value recomputed after the updates.
                await UpdateAvailableStockAsync(configuration, stockChange, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.LogError(ex, "WMS-Offline: Failed to update stock on Wms database [{ExceptionData}]", ex.DumpObject());
                return false;
            }

            return true;
        }
    }
}
