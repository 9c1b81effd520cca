/*
 * Manages warehouse areas, pick lists and stock transfers through the shared Entity Framework
 * Context of this partial service. The removal methods load the matching rows, mark them removed
 * and then save. Area and area-place removals save through ExceptionService.ProcessWithRetryAsync,
 * while the pick-list removal saves directly. Pick-list position states change through a stored
 * procedure on the Context. A stock transfer changes the storage-place-article row and adds a
 * history entry, and one save persists both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    ///     Warehouse relevant methods, since JTL-WaWi 1.0
    /// </summary>
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        /// <summary>
        /// Deletes one area by id. An unknown id returns without saving. SingleOrDefaultAsync
        /// throws if several areas share the id.
        /// </summary>
        public async Task RemoveWarehouseAreaAsync(int areaId, CancellationToken cancellationToken)
        {
            CheckDisposed();
            var area = await Context.WarehouseAreas.SingleOrDefaultAsync(x => x.WmsLagerBereichId == areaId, cancellationToken).ConfigureAwait(false);
            if (area == null)
            {
                return;
            }
            
            Context.WarehouseAreas.Remove(area);
            // The save runs inside the retry helper. The lambda yields true once SaveChangesAsync
            // completes.
            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                return true;
            });
        }

        public async Task RemoveWarehouseAreaPlacesAsync(int areaId, CancellationToken cancellationToken, params int[] placeIds)
        {
            CheckDisposed();
            // CheckPlacesAsync supplies the places for this area and the given ids. Each place is
            // then queried on its own, one query per place.
            var existingPlaces = await CheckPlacesAsync(areaId, cancellationToken, placeIds);

            var areaPlaces = new List<WarehouseAreaPlace>();
            foreach (var place in existingPlaces)
            {
                // Only pairs linked in the database are collected, so a missing link is not
                // removed.
                areaPlaces.AddRange(await Context.WarehouseAreaPlaces.Where(x => x.WmsLagerBereichId == areaId && x.WarenLagerPlatzId == place.WarenLagerPlatzId).ToListAsync(cancellationToken));
            }

            // Nothing is saved when none of the given places is linked.
            if (areaPlaces.Any())
            {
                Context.WarehouseAreaPlaces.RemoveRange(areaPlaces);
                await ExceptionService.ProcessWithRetryAsync(async () =>
                {
                    await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    return true;
                });
            }
        }

        /// <summary>
        /// Task.Yield hands control back to the caller before the synchronous stored-procedure call
        /// runs. The state is passed as its int value, together with the user id and the current
        /// local time.
        /// </summary>
        public async Task ChangePickListPosStateAsync(int pickListPosId, NPickListPosState state, int userId)
        {
            await Task.Yield();
            Context.WMS_SpPicklisteposStatusAendern(pickListPosId, (int)state, userId, DateTime.Now);
        }

        /// <summary>
        /// Deletes the pick list only when it exists and has no positions left. Otherwise the
        /// method returns without changes. This method skips CheckDisposed and saves without the
        /// retry helper.
        /// </summary>
        public async Task RemovePickListIfEmpty(int pickListId, CancellationToken cancellationToken)
        {
            var pickList = await Context.PickLists.SingleOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken).ConfigureAwait(false);
            if (pickList == null || await Context.PickListPositions.AnyAsync(x => x.PicklisteId == pickListId, cancellationToken).ConfigureAwait(false))
            {
                return;
            }

            Context.PickLists.Remove(pickList);
            await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
        }

        public async Task<StorageTransferResponse> TransferArticleToStockAreaAsync(int productId, decimal? quantity, int stockAreaPlaceId, StorageTransferType type, string comment1, string comment2, CancellationToken cancellationToken)
        {
            CheckDisposed();
            
            var product = await Context.Products.AsQueryable().LocalCacheOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
            
            var stockAreaPlace = await Context.StoragePlaces.AsQueryable().LocalCacheOrDefaultAsync(x => x.WarenLagerPlatzId == stockAreaPlaceId, cancellationToken);
            
            // The stock row is matched by both place id and product id, so it is the one product's
            // stock on that place.
            var spap = await Context.StoragePlaceArticles.AsQueryable().LocalCacheOrDefaultAsync(x => x.WarenLagerPlatzId == stockAreaPlaceId && x.ArtikelId == product.ArtikelId, cancellationToken);

            switch (type)
            {
                // Push adds the quantity to both total and unavailable stock, and a null quantity
                // counts as 0. Example: a row at 10/10 pushed by 5 becomes 15/15.
                case StorageTransferType.Push:
                    if (spap == null)
                    {
                        throw new InvalidOperationException("Der Artikel befindet sich nicht auf dem Lagerplatz!");
                    }
                    spap.Gesamtbestand += quantity.GetValueOrDefault();
                    spap.NichtVerfuegbareMenge += quantity.GetValueOrDefault();
                    break;
                case StorageTransferType.Pop:

                    // With a null quantity the lifted comparison is false, so the check passes and
                    // 0 is subtracted. Example: total 3 and pop 5 throws, while total 5 and pop 5
                    // leaves 0.
                    if (spap == null || (spap.Gesamtbestand < quantity))
                    {
                        throw new ArgumentOutOfRangeException("stock", "Es befinden sich nicht genügend Artikel auf dem Lagerplatz!");
                    }
                    spap.Gesamtbestand -= quantity.GetValueOrDefault();
                    spap.NichtVerfuegbareMenge -= quantity.GetValueOrDefault();

                    // The row is deleted only when total, unavailable and blocked stock are all
                    // zero. A row that still holds blocked stock stays.
                    if ((spap.Gesamtbestand == 0) && (spap.NichtVerfuegbareMenge == 0) && (spap.SperrlagerBestand == 0))
                    {
                        Context.StoragePlaceArticles.Remove(spap);
                    }
                    break;
                // Any other transfer type changes no stock but still writes the history entry
                // below.
                default:
                    break;
            }

            // The entry takes the warehouse and place of the target place. The quantity is cast to
            // Int32, so 2.7 becomes 2, and a value outside the int range throws OverflowException.
            var position = new JtlWawi1_0.Entities.StoragePlaceArticleHistory
            {
                PosNr = -1337,
                StorageId = stockAreaPlace.WarenLagerId,
                StoragePlaceId = stockAreaPlace.WarenLagerPlatzId,
                ChangeQuantity = (Int32)quantity.GetValueOrDefault(),
                Reason1 = comment1,
                Reason2 = comment2,
                PreBookingTimestamp = DateTime.Now
            };
            Context.StoragePlaceArticleHistoryEntries.Add(position);

            // The stock change, any row removal and the history entry are persisted together by
            // this one save.
            await Context.SaveChangesAsync(cancellationToken);

            return new StorageTransferResponse { ProductId = product.ArtikelId };
        }

        /// <summary>
        /// Only checks disposal. Neither force nor the token is used.
        /// </summary>
        public async Task RefreshDataAsync(bool force, CancellationToken cancellationToken)
        {
            CheckDisposed();
        }
    }
}
