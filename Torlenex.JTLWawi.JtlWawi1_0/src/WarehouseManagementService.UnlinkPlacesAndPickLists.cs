/*
 * Validates storage places against a warehouse area and removes their links to it, creates pick
 * lists either from a template or through a stored procedure, creates and edits pick list
 * templates through a builder callback, and reads the open positions of a pick list with raw SQL.
 * Every member works on the shared Context, so entity changes stay pending until a
 * SaveChangesAsync call in the same method. UnlinkPlacesFromAreaAsync runs CheckPlacesAsync first,
 * which throws before anything is marked for deletion. CreatePickListAsync copies a template
 * flagged IstVorlage into a saved non-template row, and GetPickListTemplates later finds those
 * copies through PicklistenVorlageUrsprungId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using SharedJtlWawiDb1_0;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils;
using FulfillmentType = Torlenex.JTLWawi.Modell.Warehouse.FulfillmentType;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
  internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
  {
    /// <summary>
    /// Loads the places for the given ids and accepts them only if the area exists, at least one id
    /// matched, all matched places share one warehouse and that warehouse is the area's. Ids with
    /// no matching place are dropped without error as long as at least one id matched.
    /// </summary>
    private async Task<StoragePlace[]> CheckPlacesAsync(int areaId, CancellationToken cancellationToken, int[] placeIds)
    {
      WarehouseArea area =
        await this.Context.WarehouseAreas
          .SingleOrDefaultAsync(x => x.WmsLagerBereichId == areaId, cancellationToken).ConfigureAwait(false);
      if (area == null)
      {
        throw new ArgumentException(
          string.Format(CultureInfo.InvariantCulture, "Kein Lagerbereich mit der ID {0} gefunden.", areaId),
          nameof(areaId));
      }

      // Starts empty so that Union can collect the results of each batch query; Union also drops
      // elements that repeat.
      StoragePlace[] places = new StoragePlace[] { };
      // The ids are queried in partitions made by InSetsOf with a set size of 300, so no single
      // Contains filter carries every id.
      foreach (IEnumerable<int> partition in Torlenex.Utils.Linq.EnumerableExtensions.InSetsOf(placeIds, 300))
      {
        var partitionIds = partition.ToArray();
        var cleanPlaces = await this.Context.StoragePlaces.Where(x => partitionIds.Contains(x.WarenLagerPlatzId)).ToArrayAsync(cancellationToken);

        places = places.Union(cleanPlaces).ToArray();
      }
      // Only reached when none of the given ids matched any place.
      if (!places.Any())
      {
        throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Keine Lagerplätze mit den Ids aus {0} gefunden", nameof(placeIds)), nameof(placeIds));
      }
      // Counts distinct warehouse ids among the places; for example, places in warehouses 3 and 5
      // give 2, and the ids are rejected.
      int count = places.GroupBy(x => x.WarenLagerId).Count();
      if (count != 1)
      {
        throw new ArgumentException(
          string.Format(
            CultureInfo.InvariantCulture,
            "Die Lagerplätze aus {0} gehören unterschiedlichen Lagern an, es wurden {1} lager gefunden",
            nameof(placeIds),
            count),
          nameof(placeIds));
      }

      // With a single warehouse confirmed above, the first place stands for all of them.
      if (area.WarenLagerId != places.First().WarenLagerId)
      {
        throw new ArgumentException(
          string.Format(
            CultureInfo.InvariantCulture,
            "Die Lagerplätze gehören einem anderen Lager als der Lagerbereich an. Lager Plätze: {0}, Lager Bereich: {1}",
            places.First().WarenLagerId,
            area.WarenLagerId),
          nameof(placeIds));
      }

      return places;
    }

    public override async Task UnlinkPlacesFromAreaAsync(
      int areaId,
      CancellationToken cancellationToken = default,
      params int[] placeIds)
    {
      // Checked before the context is used, since every later step queries it.
      this.CheckDisposed();
      StoragePlace[] places = await this.CheckPlacesAsync(areaId, cancellationToken, placeIds);
      IList<WarehouseAreaPlace> placeConstraint = new List<WarehouseAreaPlace>();

      // Runs one query per place; places with no link to this area are skipped, so unlinking a
      // place that is already unlinked is not an error. SingleOrDefaultAsync throws if more than
      // one link row exists for the same area and place.
      foreach (StoragePlace place in places)
      {
        WarehouseAreaPlace wap = await this.Context.WarehouseAreaPlaces.SingleOrDefaultAsync(
          x => x.WmsLagerBereichId == areaId && x.WarenLagerPlatzId == place.WarenLagerPlatzId,
          cancellationToken);
        if (wap != null)
        {
          placeConstraint.Add(wap);
        }
      }

      // RemoveRange only marks the links as deleted; nothing reaches the database until the save
      // below.
      this.Context.WarehouseAreaPlaces.RemoveRange(placeConstraint);

      // The save runs through ExceptionService.ProcessWithRetryAsync, and the lambda returns true
      // so that it yields a result to that helper.
      await this.ExceptionService.ProcessWithRetryAsync(
        async () =>
          {
            await this.Context.SaveChangesAsync(cancellationToken);
            return true;
          });
    }

    /// <summary>
    /// Exposes the set without filtering; callers compose the query, and it runs when they
    /// enumerate it.
    /// </summary>
    public override IQueryable<IWarehouseAreaPlace> WereStorageAreaPlaces => this.Context.WarehouseAreaPlaces;

    public override IQueryable<IWarehouseArea> WereStorageAreas => this.Context.WarehouseAreas;

    /// <summary>
    /// Checks the warehouse one rule after another and throws an ArgumentException with no message
    /// at the first rule that fails, so callers cannot tell from the exception which rule it was.
    /// </summary>
    public override async Task<int> CreatePickListAsync(
      int warehouseId,
      int userId,
      int? pickListTemplateId = default(int?),
      int? orderId = default(int?),
      CancellationToken cancellationToken = default)
    {
      Entities.Warehouse warehouse = await this.Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == warehouseId, cancellationToken);

      if (warehouse == null)
      {
        throw new ArgumentException();
      }

      if (!warehouse.Active)
      {
        throw new ArgumentException();
      }

      if (warehouse.Fulfillment != FulfillmentType.NoFulfillment)
      {
        throw new ArgumentException();
      }

      // GetValueOrDefault treats null and 0 the same, so only a warehouse with neither a source
      // nor a target warehouse id passes.
      if (warehouse.QuellLagerId.GetValueOrDefault() != 0 || warehouse.ZielLagerId.GetValueOrDefault() != 0)
      {
        throw new ArgumentException();
      }

      // Warehouses with LagerplatzVerwaltung set need a template and use
      // Context.CreatePickListAsync; all others go through WMS_SpWmsPicklisteAnlegen below, which
      // takes the order id instead of a template.
      if (warehouse.LagerplatzVerwaltung)
      {
        if (!pickListTemplateId.HasValue)
        {
          throw new ArgumentException();
        }

        PicklistTemplate template = await this.Context.PicklistTemplates.SingleOrDefaultAsync(
          x => x.PicklisteVorlageId == pickListTemplateId.Value, cancellationToken);
        if (template == null)
        {
          throw new ArgumentException();
        }

        int templateId;
        // A row flagged IstVorlage is not passed on directly. A mapped copy is saved as a
        // non-template row tied to the order and user, and its new id is used. A row that is
        // already a copy is used as it is.
        if (template.IstVorlage)
        {
          IMapper sl = this.GetAssemblyScopedService<IMapper>();
          PicklistTemplate pickListTemp = sl.Map<PicklistTemplate>(template);
          pickListTemp.PicklistenVorlageUrsprungId = template.PicklisteVorlageId;
          pickListTemp.IstVorlage = false;
          pickListTemp.Angelegt = DateTime.Now;
          pickListTemp.BestellNrId = orderId ?? 0;
          pickListTemp.BenutzerId = userId;
          // Resetting the key to 0 lets the database assign a new id, which SaveChangesAsync
          // writes back into pickListTemp for the next line. The copy stays saved even if the pick
          // list call below fails.
          pickListTemp.PicklisteVorlageId = 0;
          this.Context.PicklistTemplates.Add(pickListTemp);
          await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
          templateId = pickListTemp.PicklisteVorlageId;
        }
        else
        {
          templateId = pickListTemplateId.Value;
        }

        // The last three arguments are passed as fixed zeros. A result of 0 or more, with null
        // counting as 0, is returned as the pick list result; a negative value is an error code
        // that goes into the exception message.
        int? intValue = await this.Context.CreatePickListAsync(
          warehouseId,
          templateId,
          userId,
          0,
          0,
          0);
        if (intValue.GetValueOrDefault() >= 0)
        {
          return intValue.GetValueOrDefault();
        }

        throw new InvalidOperationException(
          string.Format(
            CultureInfo.InvariantCulture,
            "Fehler bei der WMS Picklisten Generierung, FehlerCode: {0}, Vorlage: {1}",
            intValue.GetValueOrDefault(),
            templateId));
      }

      // Here orderId is passed as a nullable value, while the template path above stores orderId
      // ?? 0. A returnValue of 0 or more, with null counting as 0, is what the method returns.
      this.Context.WMS_SpWmsPicklisteAnlegen(
        orderId,
        warehouseId,
        userId,
        0,
        out int? returnValue,
        out int? pickListId);
      if (returnValue.GetValueOrDefault() >= 0)
      {
        return returnValue.GetValueOrDefault();
      }

      throw new InvalidOperationException(
        string.Format(
          CultureInfo.InvariantCulture,
          "Fehler bei der Packtisch Picklisten Generierung, FehlerCode: {0}, Picklisten Id: {1}",
          pickListId,
          returnValue));
    }

    public override IQueryable<IPickListPositionState> PickListPositionStates => this.Context.PickListPositionStates;

    public override IQueryable<IPickListPosition> PickListPositions => this.Context.PickListPositions;

    public override IQueryable<IPickListState> PickListStates => this.Context.PickListStates;

    public override IQueryable<IPicklistTemplate100000> PickListTemplates => this.Context.PicklistTemplates;

    /// <summary>
    /// Returns the non-template copies made from the given template, such as those saved by
    /// CreatePickListAsync, and excludes any row still flagged IstVorlage.
    /// </summary>
    public override IQueryable<IPicklistTemplate100000> GetPickListTemplates(int pickListTemplateId)
    {
      return this.Context.PicklistTemplates.Where(x => x.PicklistenVorlageUrsprungId == pickListTemplateId)
        .Where(x => !x.IstVorlage);
    }

    public override async Task<int> CreatePickListTemplateAsync(Action<IPickListBuilderStart> pickListBuilderAction, CancellationToken cancellationToken = default)
    {
      if (pickListBuilderAction == null)
      {
        throw new ArgumentNullException(nameof(pickListBuilderAction));
      }

      // Starts with neutral defaults so that every column has a value: empty strings for the list
      // filters, zero ids and an item range per order of 0 to 999999. The builder can then
      // override any of them.
      PicklistTemplate template = new PicklistTemplate
      {
        Angelegt = DateTime.Now,
        IstVorlage = true,
        PicklisteId = 0,
        BestellNrId = 0,
        AnzahlArtikelAuftragMax = 999999,
        AnzahlArtikelAuftragMin = 0,
        BoxenBis = 0,
        BoxenVon = 0,
        Sortierung = 0,
        VersandartNr = string.Empty,
        Shops = string.Empty,
        QuickSlot = 0,
        Warengruppen = string.Empty,
        RollendeKommissionierungPickwagenId = 0,
        Lieferlaender = string.Empty,
        Auftragkennzeichnung = string.Empty,
        Firmen = string.Empty,
        Versandklassen = string.Empty,
        Kundengruppen = string.Empty,
        Plattformen = string.Empty,
        Zahlungsarten = string.Empty,
        Benutzer = string.Empty,
        PicklistenVorlageUrsprungId = 0,
        AuftragsPrio = string.Empty,
        Lagerbereiche = string.Empty
      };

      // The builder runs before Add, so its changes are part of the inserted row. The true flag
      // here and false in UpdatePickListTemplateAsync are the only difference between the two
      // builder setups.
      pickListBuilderAction(new PicklistBuilder(template, true));

      this.Context.PicklistTemplates.Add(template);
      await this.Context.SaveChangesAsync(cancellationToken);

      // Holds the database-generated id once SaveChangesAsync completes.
      return template.PicklisteVorlageId;
    }

    public override async Task<int> UpdatePickListTemplateAsync(int pickListTemplateId, Action<IPickListBuilder> pickListBuilderAction, CancellationToken cancellationToken = default)
    {
      if (pickListBuilderAction == null)
      {
        throw new ArgumentNullException(nameof(pickListBuilderAction));
      }

      // The lookup does not check IstVorlage, so non-template copies can be edited as well.
      // Changes made by the builder on this tracked entity are what SaveChangesAsync persists.
      PicklistTemplate template = await this.Context.PicklistTemplates.SingleOrDefaultAsync(
        x => x.PicklisteVorlageId == pickListTemplateId, cancellationToken);
      if (template == null)
      {
        throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Keine Pick Listen Vorlage mit der Id {0} gefunden", pickListTemplateId), nameof(pickListTemplateId));
      }

      pickListBuilderAction(new PicklistBuilder(template, false));
      await this.Context.SaveChangesAsync(cancellationToken);

      return template.PicklisteVorlageId;
    }

    public override async Task<IReadOnlyCollection<IMobilePickPosition>> FetchPickPositionsAsync(int pickListId, CancellationToken cancellationToken = default)
    {
      IList<IMobilePickPosition> items = new List<IMobilePickPosition>();

      // Opens the connection only when it is not open yet, and the method does not close it, so
      // the context's connection stays open afterwards.
      if (this.Context.Database.Connection.State != ConnectionState.Open)
      {
        await this.Context.Database.Connection.OpenAsync(cancellationToken).ConfigureAwait(false);
      }

      using var command = this.Context.Database.Connection.CreateCommand();
      // Selects the positions of the pick list that have nStatus 10. pictureId is the highest
      // image id linked to the product for the platform id given in the query, and it is NULL when
      // the product has none. Places with nSort null or 0 sort last through the int maximum, and
      // ties sort by place name; for example, nSort 5, 0 and 2 come out as 2, 5, 0.
      command.CommandText =
        @"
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

      // A SqlClient parameter is used, so this query expects the context to run on a SQL Server
      // connection.
      System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter(
        "@kPickliste",
        SqlDbType.Int);
      parameter.Value = pickListId;
      command.Parameters.Add(parameter);

      using System.Data.Common.DbDataReader reader = await command.ExecuteReaderAsync(cancellationToken).ConfigureAwait(false);
      while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
      {
        // The key and quantity columns are read without a null check, so a NULL in any of them
        // would make these reads throw.
        int orderId = reader.GetInt32(reader.GetOrdinal("orderId"));
        int warehousePlaceId = reader.GetInt32(reader.GetOrdinal("warehousePlaceId"));
        int productId = reader.GetInt32(reader.GetOrdinal("productId"));
        int picklistPosId = reader.GetInt32(reader.GetOrdinal("picklistPosId"));
        decimal quantity = reader.GetDecimal(reader.GetOrdinal("quantity"));

        // The text columns may be NULL and are turned into null strings instead of throwing.
        string productNumber = !await reader.IsDBNullAsync(reader.GetOrdinal("productNumber"), cancellationToken)
          ? reader.GetString(reader.GetOrdinal("productNumber"))
          : null;
        string productName = !await reader.IsDBNullAsync(reader.GetOrdinal("productName"), cancellationToken)
          ? reader.GetString(reader.GetOrdinal("productName"))
          : null;
        string productGtin = !await reader.IsDBNullAsync(reader.GetOrdinal("productGtin"), cancellationToken)
          ? reader.GetString(reader.GetOrdinal("productGtin"))
          : null;
        string warehousePlace = !await reader.IsDBNullAsync(reader.GetOrdinal("warehousePlace"), cancellationToken)
          ? reader.GetString(reader.GetOrdinal("warehousePlace"))
          : null;

        // Stays null when the OUTER APPLY found no linked image.
        int? pictureId = null;
        if (!await reader.IsDBNullAsync(reader.GetOrdinal("pictureId"), cancellationToken)) pictureId = reader.GetInt32(reader.GetOrdinal("pictureId"));

        items.Add(
          new MobilePickPosition(
            orderId,
            warehousePlaceId,
            productId,
            picklistPosId,
            quantity,
            productNumber,
            productGtin,
            productName,
            warehousePlace,
            pictureId));
      }

      // Copies the list into an array so that the caller gets a fixed snapshot as the read-only
      // collection.
      return items.ToArray();
    }
  }
}
