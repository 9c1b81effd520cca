/*
 * Runs three asynchronous warehouse lookups on the shared database context: the areas of a
 * warehouse, optionally filtered by area type; the storage places linked to an area through the
 * area-place table; and the storage places in a warehouse that hold current stock of one article.
 * Each method calls CheckDisposed before touching Context, then builds one query and reads its
 * rows into a collection.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Warehouse;



namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        async Task<IReadOnlyCollection<IWarehouseArea>> IWareHouseManagementAsyncService.GetWarehouseAreasByWarehouseIdAsync(int warehouseId, NWarehouseAreaType? areaType, System.Threading.CancellationToken cancellationToken)
        {
            CheckDisposed();

            var query = Context.WarehouseAreas.Where(t => t.WarenLagerId == warehouseId);
            // Casting both sides to int? compares the enum values as numbers. When areaType is
            // null, every area of the warehouse is returned.
            if (areaType != null) query = query.Where(x => (int?)x.Typ == (int?)areaType);

            return await query.ToArrayAsync(cancellationToken);
        }

        async Task<IReadOnlyCollection<IWarenLagerPlatz>> IWareHouseManagementAsyncService.GetStoragePlacesByWarehouseAreaIdAsync(int warehouseAreaId, System.Threading.CancellationToken cancellationToken)
        {
            CheckDisposed();

            // The join returns one row per link, so a place linked to the area twice appears
            // twice.
            return await
            (from t in Context.StoragePlaces
             join k in Context.WarehouseAreaPlaces on t.WarenLagerPlatzId equals k.WarenLagerPlatzId
             where k.WmsLagerBereichId == warehouseAreaId
             select t).ToArrayAsync(cancellationToken);
        }

        async Task<IReadOnlyCollection<IWarenLagerPlatz>> IWareHouseManagementAsyncService.GetStockedStoragePlacesByWarehouseIdAsync(int wareHouseId, int articleId, System.Threading.CancellationToken cancellationToken)
        {
            CheckDisposed();

            // A place with several incoming records of the article where AnzahlAktuell is above
            // zero is returned once per record.
            return await
            (from t in Context.StoragePlaces
            join j in Context.WarehouseIncommings on t.WarenLagerPlatzId equals j.WarenLagerPlatzId
            where j.AnzahlAktuell > 0
            where t.WarenLagerId == wareHouseId
            where j.ArtikelId == articleId
            select t).ToListAsync();
        }
    }
}
