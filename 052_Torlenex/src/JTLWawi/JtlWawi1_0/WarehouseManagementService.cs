/*
 * Works through pending warehouse movement entries of one warehouse and books each one as a
 * stock-in, stock-out or correction through database procedures. It then updates the cached stock
 * level of the affected storage place. The public Rearrange lets one run at a time through a
 * try-enter gate, fetches up to ten pending entries and hands each to the private Rearrange. That
 * method moves the entry from Pending through UnderProcessing to Finished or ErrorOccured. Entity
 * lookups and SaveChanges calls take lock (Db), while most procedure calls run inside Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Settings;
using Torlenex.Utils.IO;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        /// <summary>
        /// Nothing here is awaited, so the query runs synchronously on the caller while holding the
        /// Db lock, and it returns every booking type with no filter.
        /// </summary>
        public async Task<List<BuchungsArt>> GetBookingTypes()
        {
            lock (Db)
                return Db.Set<BuchungsArt>().ToList();
        }

        /// <summary>
        /// Only Pending entries of the given warehouse are returned, at most count of them.
        /// Processing saves UnderProcessing before booking, so an entry taken here is not returned
        /// again by a later call.
        /// </summary>
        public async Task<List<WarehouseIncomming>> GetWareHouseIncommings(string mxnWareHouseId, int count)
        {
            lock (Db)
                return Db.WarehouseIncommings.Where(x => x.WarehouseId == mxnWareHouseId && x.Status == WarehouseIncommingStatus.Pending).Take(count).ToList();
        }

        public async Task SetCurrentStockOutTypes(string[] typeIds, SqlTransaction transaction)
        {
        }

        /// <summary>
        /// Per-instance gate checked with TryEnter in Rearrange, so a call arriving while a run is
        /// active returns at once instead of waiting.
        /// </summary>
        private AsyncVoidLock IsReArrangementRunningLock = new AsyncVoidLock();
        /// <summary>
        /// Used because only one ReArrangement is allowed
        /// </summary>
        private static volatile bool IsReArrangementRunning = false;
        private bool IsIdle { get; set; }

        /// <summary>
        /// Processes one batch of pending entries one after another, each awaited before the next
        /// starts. A failure of a single entry is recorded on that entry and does not stop the
        /// batch; only a failure while fetching the entries is logged and rethrown.
        /// </summary>
        public async Task Rearrange(IStockOutSettings configuration, CancellationToken cancellationToken)
        {
            decimal bookedItems = 0;
            decimal bookableItems = 0;
            // Shared by all entries of the batch and read by BookStockOut as an upper limit per
            // storage place key; it starts empty.
            var bookablePlaces = new Dictionary<int, decimal>();
            //Try to get lock
            if (!await IsReArrangementRunningLock.TryEnter())
                return;
            // Reached only when the gate was taken; the outer finally releases it even if
            // processing throws.
            try
            {
                IsReArrangementRunning = true;

                Logger.Debug("Rearrange was called");

                try
                {
                    // The batch size of ten is fixed here and does not come from the settings.
                    foreach (var warehouseIncomming in await GetWareHouseIncommings(configuration.WarehouseId, 10))
                    {
                        await Rearrange(configuration, bookablePlaces, warehouseIncomming, cancellationToken);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    throw;
                }
                finally
                {
                    IsReArrangementRunning = false;

                    bookedItems = BookedItems;
                    bookableItems = BookableItems;
                    // With the guard enabled, the BookedItems and BookableItems counters are
                    // compared after every batch, also after a failed one. A mismatch is only
                    // logged as fatal and never thrown.
                    if (configuration.BookStockOutGuard)
                    {
                        if (!BookedItems.ToADecimal().Equals(BookableItems.ToADecimal()))
                        {
                            Logger.Fatal($"Booked items are not equal to yet bookable items, {BookedItems} != {BookableItems} - Nach Rearrange");
                        }
                        else
                        {
                            Logger.Debug($"Booked items are equal to yet bookable items, {BookedItems} == {BookableItems} - Nach Rearrange");
                        }
                    }
                }
            }
            finally
            {
                IsReArrangementRunningLock.Exit();
            }
        }

        /// <summary>
        /// Saving UnderProcessing before any booking keeps the entry out of the Pending query. An
        /// entry whose type matches none of the three branches is marked Finished without a
        /// booking. Any exception, including OperationCanceledException from the cancellation
        /// checks, is stored on the entry as ErrorOccured with message, type and stack trace and is
        /// not rethrown, so the batch goes on.
        /// </summary>
        private async Task Rearrange(IStockOutSettings configuration, Dictionary<int, decimal> bookablePlaces, WarehouseIncomming warehouseIncomming, CancellationToken cancellationToken)
        {
            lock (Db)
            {
                warehouseIncomming.Status = WarehouseIncommingStatus.UnderProcessing;
                Db.SaveChanges();
            }

            try
            {
                if (warehouseIncomming.Type == IncommingType.Incomming)
                    await BookStockIn(warehouseIncomming, cancellationToken);
                else if (warehouseIncomming.Type == IncommingType.Outgoing)
                    await BookStockOut(configuration, warehouseIncomming, bookablePlaces, cancellationToken);
                else if (warehouseIncomming.Type == IncommingType.Correction)
                    await BookStockCorrection(configuration, warehouseIncomming, cancellationToken);

                lock (Db)
                {
                    warehouseIncomming.Status = WarehouseIncommingStatus.Finished;
                    Db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                lock (Db)
                {
                    Logger.Error($"Error in Rearrange() {warehouseIncomming.GetReferenceName()}", e);

                    warehouseIncomming.Status = WarehouseIncommingStatus.ErrorOccured;
                    warehouseIncomming.Message = e.Message;
                    warehouseIncomming.ErrorType = e.GetType().ToString();
                    warehouseIncomming.Stacktrace = e.StackTrace;
                    Db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Books a correction as a signed delta: GetBookableItems turns the requested amount into a
        /// value whose sign picks the direction, using the in and out correction types from the
        /// settings.
        /// </summary>
        private async Task BookStockCorrection(IStockOutSettings configuration, WarehouseIncomming warehouseIncomming, CancellationToken cancellationToken)
        {
            var gebinde = await GetGebindeAsync(warehouseIncomming.ProductId, warehouseIncomming.PackagingId, cancellationToken);
            var product = await GetProductAsync(warehouseIncomming.ProductId, cancellationToken);
            StoragePlace place = null;
            BuchungsArt bookingTypeIn = null;
            BuchungsArt bookingTypeOut = null;
            lock (Db)
            {
                // The context's Local cache is searched first so an already tracked place is
                // reused; otherwise Single queries the database and throws when no place or more
                // than one matches. The booking types below follow the same pattern.
                place = Db.StoragePlaces.Local.SingleOrDefault(x => x.BinLocationId == warehouseIncomming.PlaceId);
                place = place ?? Db.StoragePlaces.Single(x => x.BinLocationId == warehouseIncomming.PlaceId);

                bookingTypeIn = Db.Set<BuchungsArt>().Local.SingleOrDefault(x => x.BuchungsArtId == configuration.CorrectionInTypeId);
                bookingTypeIn = bookingTypeIn ?? Db.Set<BuchungsArt>().Single(x => x.BuchungsArtId == configuration.CorrectionInTypeId);

                bookingTypeOut = Db.Set<BuchungsArt>().Local.SingleOrDefault(x => x.BuchungsArtId == configuration.CorrectionOutTypeId);
                bookingTypeOut = bookingTypeOut ?? Db.Set<BuchungsArt>().Single(x => x.BuchungsArtId == configuration.CorrectionOutTypeId);
            }

            cancellationToken.ThrowIfCancellationRequested();

            var amount = await GetBookableItems(gebinde, product, place, warehouseIncomming.Amount);

            // Example: a value of -3 gives bookAmountOut 3 and bookAmountIn 0, so only the out
            // call runs, with -3 and the out correction type, and the cached stock then drops by
            // 3. A value of zero or null books nothing.
            var bookAmountOut = amount.NotNull() && amount < 0 ? amount * -1 : 0;
            var bookAmountIn = amount.NotNull() && amount > 0 ? amount : 0;

            var checkOut = bookAmountOut > 0;
            var checkIn = bookAmountIn > 0;
            var booked = false;

            try
            {
                // Both branches run in parallel on thread-pool tasks; the inactive one completes
                // with 0 without touching the database.
                var results = await Task.WhenAll(
                    Task.Run(() =>
                        checkOut
                            ? Db.pr_lgr_BestandEinbuchen(bookAmountOut * -1, gebinde.GebindeID, product.kArtikel, place.kLagerplatz, warehouseIncomming.WarehouseId, warehouseIncomming.GetReferenceName(), bookingTypeOut.BuchungsArtId)
                            : Task.FromResult(0)),
                    Task.Run(() =>
                        checkIn
                            ? Db.pr_lgr_BestandEinbuchen(bookAmountIn, gebinde.GebindeID, product.kArtikel, place.kLagerplatz, warehouseIncomming.WarehouseId, warehouseIncomming.GetReferenceName(), bookingTypeIn.BuchungsArtId)
                            : Task.FromResult(0))
                );
                booked = true;
            }
            finally
            {
                // The cached stock level is adjusted in the finally block only when the procedure
                // calls completed; if one throws, the entry is then still marked as failed by the
                // caller.
                if (booked)
                lock (Db)
                {
                    place.fBestand -= bookAmountOut;
                    place.fBestand += bookAmountIn;
                    Db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Books an outgoing movement. The entry's Amount is negated, so an Amount of -5 is a
        /// request of 5. The bookable quantity at the place, capped by the batch's bookablePlaces
        /// entry when one exists, is taken from the place, and amount keeps the part that could not
        /// be covered.
        /// </summary>
        private async Task BookStockOut(IStockOutSettings configuration, WarehouseIncomming warehouseIncomming, Dictionary<int, decimal> bookablePlaces, CancellationToken cancellationToken)
        {
            var gebinde = await GetGebindeAsync(warehouseIncomming.ProductId, warehouseIncomming.PackagingId, cancellationToken);
            var product = await GetProductAsync(warehouseIncomming.ProductId, cancellationToken);
            StoragePlace place = null;
            BuchungsArt bookingTypeOut = null;
            lock (Db)
            {
                place = Db.StoragePlaces.Local.SingleOrDefault(x => x.BinLocationId == warehouseIncomming.PlaceId);
                // SingleOrDefault here leaves place null when no bin location matches, unlike the
                // other booking paths.
                place = place ?? Db.StoragePlaces.SingleOrDefault(x => x.BinLocationId == warehouseIncomming.PlaceId);

                var allBuchungsArts = Db.Set<BuchungsArt>();

                bookingTypeOut = allBuchungsArts.Local.SingleOrDefault(x => x.BuchungsArtId == warehouseIncomming.BookingTypeId);
                // The entry's own booking type wins; the configured stock-out type is the fallback
                // when the entry's id is not found.
                bookingTypeOut = bookingTypeOut ?? allBuchungsArts.SingleOrDefault(x => x.BuchungsArtId == warehouseIncomming.BookingTypeId);
                bookingTypeOut = bookingTypeOut ?? allBuchungsArts.SingleOrDefault(x => x.BuchungsArtId == configuration.StockOutTypeId);
            }

            StringBuilder builder = new StringBuilder();
            cancellationToken.ThrowIfCancellationRequested();
            var amount = warehouseIncomming.Amount * -1;
            var bookableItems = await GetBookableItems(gebinde, product, place, amount);
            // Example: a request of 5 with 3 bookable items and no dictionary entry gives
            // bookableAmount 3, and amount then becomes 2.
            var bookableAmount = bookablePlaces.TryGetValue(place.kLagerplatz, out var bookablePlace) ? Math.Min(bookableItems, bookablePlace) : bookableItems;
            amount -= bookableAmount;
            var booked = false;

            try
            {
                // With the example above, JtlConnectorLagerEinbuchen gets 5 for the transport
                // place and pr_lgr_BestandEinbuchen gets -3 for the real place.
                // JtlConnectorLagerAusbuchen then gets -2 for the transport place. The three calls
                // run one after another, each awaited.
                if (configuration.BookStockOutGurantied)
                {
                    // The transport place is the one storage place of type Transport. If none
                    // exists, both transport calls are skipped; more than one makes
                    // SingleOrDefault throw.
                    var transport = Db.StoragePlaces.SingleOrDefault(x => x.Type == StoragePlaceType.Transport)?.kLagerplatz;
                    var depositTransport = await Task.Run(() => bookableAmount + amount >= 0 && transport != null ? Db.JtlConnectorLagerEinbuchen(bookableAmount + amount, gebinde.GebindeID, product.kArtikel, warehouseIncomming.WarehouseId, transport.Value, bookingTypeOut.BuchungsArtId, builder) : Task.FromResult(0));

                    var depositBevBox = await Task.Run(() => place?.kLagerplatz != null
                        ? Db.pr_lgr_BestandEinbuchen(bookableAmount * -1, gebinde.GebindeID, product.kArtikel, place.kLagerplatz, warehouseIncomming.WarehouseId, warehouseIncomming.GetReferenceName(), bookingTypeOut.BuchungsArtId)
                        : Task.FromResult(0));
                    // booked is set as soon as the place call has completed, before the transport
                    // withdrawal, so the cached stock is still adjusted if that later call throws.
                    booked = place?.kLagerplatz != null;
                    var withdrawTransport = await Task.Run(() => amount != 0 && transport != null ? Db.JtlConnectorLagerAusbuchen(amount * -1, gebinde.GebindeID, product.kArtikel, warehouseIncomming.WarehouseId, transport.Value, bookingTypeOut.BuchungsArtId, builder) : Task.FromResult(0));
                }
                else
                {
                    // Without the guarantee only the place itself is booked, and only for a
                    // positive bookable amount; the uncovered rest is not booked anywhere.
                    var results = await Task.WhenAll(Task.Run(() => place?.kLagerplatz != null && bookableAmount > 0 ? Db.pr_lgr_BestandEinbuchen(bookableAmount * -1, gebinde.GebindeID, product.kArtikel, place.kLagerplatz, warehouseIncomming.WarehouseId, warehouseIncomming.GetReferenceName(), bookingTypeOut.BuchungsArtId) : Task.FromResult(0)));
                    booked = place?.kLagerplatz != null && bookableAmount > 0;
                }
            }
            finally
            {
                if (booked)
                lock (Db)
                {
                    // The local stock level drops by the bookable amount only when the
                    // procedure call above ran and completed.
                    place.fBestand += bookableAmount * -1;
                    Db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Books an incoming movement with the entry's own Amount and booking type; the place and
        /// type lookups throw when missing, as in the correction path.
        /// </summary>
        private async Task BookStockIn(WarehouseIncomming warehouseIncomming, CancellationToken cancellationToken)
        {
            var gebinde = await GetGebindeAsync(warehouseIncomming.ProductId, warehouseIncomming.PackagingId, cancellationToken);
            var product = await GetProductAsync(warehouseIncomming.ProductId, cancellationToken);
            StoragePlace place = null;
            BuchungsArt bookingType = null;
            lock (Db)
            {
                place = Db.StoragePlaces.Local.SingleOrDefault(x => x.BinLocationId == warehouseIncomming.PlaceId);
                place = place ?? Db.StoragePlaces.Single(x => x.BinLocationId == warehouseIncomming.PlaceId);

                bookingType = Db.Set<BuchungsArt>().Local.SingleOrDefault(x => x.BuchungsArtId == warehouseIncomming.BookingTypeId);
                bookingType = bookingType ?? Db.Set<BuchungsArt>().Single(x => x.BuchungsArtId == warehouseIncomming.BookingTypeId);
            }

            cancellationToken.ThrowIfCancellationRequested();
            // Awaited directly rather than through Task.Run, and outside the Db lock.
            var success = await Db.pr_lgr_BestandEinbuchen(warehouseIncomming.Amount, gebinde.GebindeID, product.kArtikel, place.kLagerplatz, warehouseIncomming.WarehouseId, warehouseIncomming.GetReferenceName(), bookingType.BuchungsArtId);

            // The cached stock changes only when the procedure returns 0. Any other result leaves
            // it unchanged without an exception, so the caller still marks the entry Finished.
            if (success == 0)
            {
                lock (Db)
                {
                    place.fBestand += warehouseIncomming.Amount;
                    Db.SaveChanges();
                }
            }
        }
    }
}
