/*
 * Moves stock between two storage places and loads a batch of storage places checked against a
 * warehouse area, working through the shared Context. StockTransferAsync looks up the source and
 * target places, turns a bundle id into its product and scales the quantity by the bundle's count,
 * picks a booking type, then passes everything to SpPlatzUmbuchen. GetStoragePlacesByIdsAsync
 * checks that the area exists, queries places in batches of ids, and requires every found place to
 * sit in one warehouse, the same as the area's. Both methods throw ArgumentException whenever a
 * required lookup finds nothing.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Settings;
using System.Threading;
using System.Globalization;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        public async Task StockTransferAsync(IStockTransferSettings configuration, CancellationToken cancellationToken = default)
        {
            var wereSource = await this.Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.SourceWereStoragePlaceId, cancellationToken);
            if (wereSource == null)
            {
                throw new ArgumentException("Es konnte kein Quell Warenlagerplatz gefunden werden", nameof(IStockSettingsBase.WereStoragePlaceId));
            }
            var wereTarget = await this.Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.TargetWereStoragePlaceId, cancellationToken);
            if (wereTarget == null)
            {
                throw new ArgumentException("Es konnte kein Ziel Warenlagerplatz gefunden werden", nameof(IStockSettingsBase.WereStoragePlaceId));
            }
            // Without a product or bundle id, the method only checks that both places exist and
            // returns without booking anything.
            if (configuration.ProductOrBundleId.HasValue)
            {
                var bookingType = configuration.BookingType;
                var productId = configuration.ProductOrBundleId.Value;
                // For a plain product the quantity stays as given; for a bundle it becomes Amount
                // times the bundle's Anzahl, e.g. Amount 3 of a bundle with Anzahl 12 books 36
                // units of the bundle's product.
                decimal factor = 1;
                if (!configuration.IsProduct)
                {
                    var bundle = await this.Context.Gebindes.SingleOrDefaultAsync(x => x.GebindeId == configuration.ProductOrBundleId, cancellationToken);
                    if (bundle == null)
                    {
                        throw new ArgumentException("Es konnte kein Gebinde gefunden werden", nameof(configuration.ProductOrBundleId));
                    }
                    productId = bundle.ArtikelId;
                    factor = bundle.Anzahl;
                }

                var product = await this.Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
                if (product == null)
                {
                    throw new ArgumentException("Es konnte kein Produkt gefunden werden", nameof(configuration.ProductOrBundleId));
                }
                // Only when the requested booking type has no row in BuchungsArts is it replaced:
                // places in different warehouses get WarehouseTransfer, places in the same
                // warehouse get StateChange.
                var bookingTypeState = await this.Context.BuchungsArts.SingleOrDefaultAsync(x => x.BuchungsArtId == bookingType, cancellationToken);
                if (bookingTypeState == null)
                {
                    if (wereSource.WarenLagerId != wereTarget.WarenLagerId)
                    {
                        bookingType = (int)StockTransferAndStateChangeType.WarehouseTransfer;
                    }
                    else
                    {
                        bookingType = (int)StockTransferAndStateChangeType.StateChange;
                    }
                }

                var amount = configuration.Amount * factor;
                // The target place comes before the source place in this argument list, and the
                // resolved product id and scaled amount are used rather than the raw configuration
                // values.
                this.Context.SpPlatzUmbuchen(productId, amount, configuration.TargetWereStoragePlaceId, configuration.SourceWereStoragePlaceId, configuration.Comment, bookingType, configuration.UserId, 0, 0, configuration.BbfDate, configuration.LotNumber, null);
            }
        }

        public async Task<StoragePlace[]> GetStoragePlacesByIdsAsync(int[] placeIds, int areaId, CancellationToken cancellationToken)
        {
            var area = await this.Context.WarehouseAreas.SingleOrDefaultAsync(x => x.WmsLagerBereichId == areaId, cancellationToken).ConfigureAwait(false);
            if (area == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Kein Lagerbereich mit der ID {0} gefunden.", areaId), nameof(areaId));
            }
            // Starts empty so each batch can be merged in with Union, which also drops entries
            // repeated across batches.
            var places = new StoragePlace[0];
            // Ids are queried 300 at a time to keep each Contains list small, e.g. 700 ids give
            // three queries of 300, 300 and 100.
            foreach (var partitions in Torlenex.Utils.Linq.EnumerableExtensions.InSetsOf(placeIds, 300))
            {
                var values = partitions.ToArray();
                var newPlaces = await this.Context.StoragePlaces.Where(x => values.Contains(x.WarenLagerPlatzId)).ToArrayAsync(cancellationToken);
                places = places.Union(newPlaces).ToArray();
            }

            // Ids with no matching place are skipped silently; the call fails only when none of
            // the ids match.
            if (!places.Any())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Keine Lagerplätze mit den Ids aus {0} gefunden", nameof(placeIds)), nameof(placeIds));
            }

            // Counts distinct warehouse ids among the found places; anything other than exactly
            // one is rejected.
            var warehouses = places.GroupBy(x => x.WarenLagerId).Count();
            if (warehouses != 1)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Die Lagerplätze aus {0} gehören unterschiedlichen Lagern an, es wurden {1} lager gefunden", nameof(placeIds), warehouses), nameof(placeIds));
            }

            // Since all places share one warehouse at this point, the first place stands for the
            // whole set.
            if(area.WarenLagerId != places.First().WarenLagerId)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Die Lagerplätze gehören einem anderen Lager als der Lagerbereich an. Lager Plätze: {0}, Lager Bereich: {1}", places.First().WarenLagerId, area.WarenLagerId), nameof(placeIds));
            }
            return places;
        }
    }
}
