/*
 * Reads warehouse data for the JTL-Wawi database through the shared EF context. The storage place
 * and serial number queries use LINQ-to-Entities. The pick list query runs raw SQL over the
 * context's own connection and maps each row into a MobilePickPosition. Every method is async and
 * returns a materialized collection, so no query stays open after the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : 
        EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>,
        IWareHouseManagementService,
        IWareHouseManagementRearrangementService,
        IWareHouseManagementAsyncService
    {
        /// <summary>
        /// Returns every storage place whose WarenLagerId equals wareHouseId, or an empty
        /// collection if none match. The loaded entities are returned directly as IWarenLagerPlatz.
        /// </summary>
        public async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetStoragePlacesAsync(int wareHouseId)
        {
            CheckDisposed();
            var dbPlaces = await Context.StoragePlaces.Where(t => t.WarenLagerId == wareHouseId).ToListAsync();
            return dbPlaces;
        }
        
        /// <summary>
        /// Works like the single-argument overload but also requires WarenLagerPlatzTypId to equal
        /// wareHousePlaceTypeId.
        /// </summary>
        public async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetStoragePlacesAsync(int wareHouseId, int wareHousePlaceTypeId)
        {
            CheckDisposed();
            var dbPlaces = await Context.StoragePlaces.Where(t => t.WarenLagerId == wareHouseId &&
                                                                  (t.WarenLagerPlatzTypId == wareHousePlaceTypeId))
                .ToListAsync();
            return dbPlaces;
        }

        /// <summary>
        /// Returns the non-empty Seriennummer values of the product's warehouse articles where
        /// LieferscheinPosId is null or 0. The null-coalesce makes those two cases count the same.
        /// Duplicates are not removed.
        /// </summary>
        public async Task<IReadOnlyCollection<string>> GetSerialNumbersAsync(int productId, CancellationToken cancellationToken)
        {
            var result = await Context.WarehouseArticles
                .Where(t => t.ArticleId == productId
                            && !string.IsNullOrEmpty(t.Seriennummer)
                            && (t.LieferscheinPosId ?? 0) == 0)
                .Select(t => t.Seriennummer)
                .ToArrayAsync(cancellationToken)
                .ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Loads the open positions of one pick list with raw SQL and returns them in walking
        /// order, sorted by storage place.
        /// </summary>
        public async Task<IReadOnlyCollection<IMobilePickPosition>> GetPickListPositionsAsync(int pickListId,
            CancellationToken cancellationToken)
        {
            var pickListPositions = new List<IMobilePickPosition>();
            
            // The ADO.NET command below needs an open connection, so the context's connection is
            // opened only when it is not open already.
            if (Context.Database.Connection.State != ConnectionState.Open)
            {
                await Context.Database.Connection.OpenAsync(cancellationToken).ConfigureAwait(false);
            }
            
            using (var sqlCommand = Context.Database.Connection.CreateCommand())
            {
                // The OUTER APPLY takes the highest image id linked to the article for platform
                // 10002. MAX over no rows gives NULL, so pictureId can be NULL. Grouping includes
                // kPicklistePos, so each row is one pick list position, and nSort is grouped so
                // ORDER BY can use it. A null or 0 nSort sorts as 2147483647, so places with nSort
                // 3, 0 and 1 come out as 1, 3, then 0. Ties are broken by place name.
                sqlCommand.CommandText = @"
SELECT tbestellpos.tBestellung_kBestellung AS orderId, 
       tPicklistePos.kWarenlagerPlatz as warehousePlaceId, 
       tPicklistePos.kArtikel as productId, 
       tPicklistePos.kPicklistePos as picklistPosId, 
       SUM(tPicklistePos.fAnzahl) AS quantity, 
       tArtikel.cArtNr as productNumber, 
       tbestellpos.cString AS productName, 
       tArtikel.cBarcode as productGtin, 
       tWarenlagerplatz.cName warehousePlace, 
       Bild.kArtikelBild AS pictureId
FROM tbestellpos
     JOIN tPicklistePos ON tPicklistePos.kBestellPos = tbestellpos.kBestellPos
     JOIN tWarenlagerplatz ON tWarenlagerplatz.kWarenlagerplatz = tPicklistePos.kWarenlagerplatz
     JOIN tArtikel ON tArtikel.kArtikel = tPicklistePos.kArtikel
     OUTER APPLY
(
    SELECT MAX(ISNULL(tBild.kBild, 0)) AS kArtikelBild
    FROM tbild
         LEFT JOIN tArtikelbildPlattform ON tArtikel.kArtikel = tArtikelbildPlattform.kArtikel
                                            AND tArtikelbildPlattform.kPlattform = 10002
    WHERE tBild.kBild = tArtikelbildPlattform.kBild
) AS Bild
WHERE tPicklistePos.kPickliste = @kPickliste
      AND tPicklistePos.nStatus = 10
GROUP BY tbestellpos.tBestellung_kBestellung, 
         tPicklistePos.kWarenlagerPlatz, 
         tPicklistePos.kArtikel, 
         tPicklistePos.kPicklistePos, 
         tArtikel.cArtNr, 
         tArtikel.cBarcode, 
         tWarenlagerplatz.cName, 
         tWarenlagerplatz.nSort, 
         Bild.kArtikelBild, 
         tbestellpos.cString
ORDER BY CASE
             WHEN isnull(tWarenlagerplatz.nSort, 0) = 0
             THEN 2147483647
             ELSE tWarenlagerplatz.nSort
         END, 
         tWarenlagerplatz.cName";
                // The pick list id is bound as a typed Int parameter rather than concatenated into
                // the SQL text.
                var pickListIdParameter = new SqlParameter("@kPickliste", SqlDbType.Int) { Value = pickListId };
                sqlCommand.Parameters.Add(pickListIdParameter);

                using (var reader = await sqlCommand.ExecuteReaderAsync(cancellationToken).ConfigureAwait(false))
                {
                    while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                    {
                        // These id columns come from join and key columns and are read without a
                        // null check, so each must hold a value.
                        var orderId = reader.GetInt32(reader.GetOrdinal("orderId"));
                        var warehousePlaceId = reader.GetInt32(reader.GetOrdinal("warehousePlaceId"));
                        var productId = reader.GetInt32(reader.GetOrdinal("productId"));
                        var picklistPosId = reader.GetInt32(reader.GetOrdinal("picklistPosId"));
                        // SUM(fAnzahl) is read as a decimal.
                        var quantity = reader.GetDecimal(reader.GetOrdinal("quantity"));
                        // The text columns may be NULL and map to null strings.
                        var productNumber = await reader.IsDBNullAsync(reader.GetOrdinal("productNumber"), cancellationToken)
                            ? null
                            : reader.GetString(reader.GetOrdinal("productNumber"));
                        var productName = await reader.IsDBNullAsync(reader.GetOrdinal("productName"), cancellationToken)
                            ? null
                            : reader.GetString(reader.GetOrdinal("productName"));
                        var productGtin = await reader.IsDBNullAsync(reader.GetOrdinal("productGtin"), cancellationToken)
                            ? null
                            : reader.GetString(reader.GetOrdinal("productGtin"));
                        var warehousePlace = await reader.IsDBNullAsync(reader.GetOrdinal("warehousePlace"), cancellationToken)
                            ? null
                            : reader.GetString(reader.GetOrdinal("warehousePlace"));
                        // The value is null when the article has no image linked for the platform.
                        var pictureId = await reader.IsDBNullAsync(reader.GetOrdinal("pictureId"), cancellationToken)
                            ? (int?)null
                            : reader.GetInt32(reader.GetOrdinal("pictureId"));

                        // productGtin is passed before productName here, unlike the order in which
                        // they were read.
                        pickListPositions.Add(new MobilePickPosition(orderId, warehousePlaceId, productId, picklistPosId,
                            quantity, productNumber, productGtin, productName, warehousePlace, pictureId));
                    }
                }
            }

            // The list is copied to an array and returned as a read-only collection.
            return pickListPositions.ToArray();
        }
    }
}
