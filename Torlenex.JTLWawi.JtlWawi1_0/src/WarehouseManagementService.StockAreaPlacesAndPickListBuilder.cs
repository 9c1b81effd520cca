/*
 * Links products to warehouse storage places, removes place assignments from a warehouse area, and
 * applies a caller's setup to a pick list template, all through the shared Entity Framework
 * context. The add and register methods look up each required row by id with SingleOrDefaultAsync,
 * throw ArgumentException when it is missing, change tracked entities and then save once. Only the
 * removal path checks disposal and sends its save through the exception service's retry.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
  using Common.Logging;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel.Composition;
  using System.Data.Entity;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;
  using Torlenex.JTLWawi.BaseServices;
  using Torlenex.JTLWawi.Features;
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;
  using Torlenex.JTLWawi.JtlWawi1_0.Storage;
  using Torlenex.JTLWawi.Services;
  using Torlenex.JTLWawi.Settings.Builder;

  internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementRearrangementService
  {
    public async Task AddProductToStockAreaPlaceAsync(int productId, int stockAreaPlaceId, string comment1, string comment2, CancellationToken cancellationToken = default(CancellationToken))
    {
      Product product = await this.Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
      if (product == null)
      {
        throw new ArgumentException("Es konnte kein Produkt gefunden werden", nameof(productId));
      }

      StoragePlace storagePlace = await this.Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == stockAreaPlaceId, cancellationToken);
      if (storagePlace == null)
      {
        throw new ArgumentException("Es konnte kein Warenlagerplatz gefunden werden", nameof(stockAreaPlaceId));
      }

      // An existing product/place link row is reused, so a repeated call overwrites its comments
      // instead of adding a duplicate; otherwise a new row is created and added to the context.
      StoragePlaceArticle storagePlaceArticle = (await this.Context.StoragePlaceArticles.SingleOrDefaultAsync(x => x.ArtikelId == productId && x.WarenLagerPlatzId == stockAreaPlaceId, cancellationToken)) ?? this.Context.StoragePlaceArticles.Add(this.Context.StoragePlaceArticles.Create());
      // Setting the keys is needed for a new row and leaves an existing row unchanged.
      storagePlaceArticle.ArtikelId = productId;
      storagePlaceArticle.WarenLagerPlatzId = stockAreaPlaceId;

      /****************************************************************
       * Column must be clipped. Otherwise DataBase Commit will throw 
       * an exception, aborting all unsaved changes within the context.
       ****************************************************************/
      if (comment1 != null)
      {
        // Comments up to 252 characters are kept whole; a 300-character comment becomes its first
        // 252 characters plus "...", 255 in all. A null argument clears the stored comment.
        storagePlaceArticle.Kommentar_1 = comment1.Length <= 252
            ? comment1
            : comment1.Substring(0, 252) + "...";
      }
      else
      {
        storagePlaceArticle.Kommentar_1 = null;
      }

      if (comment2 != null)
      {
        storagePlaceArticle.Kommentar_2 = comment2.Length <= 252
            ? comment2
            : comment2.Substring(0, 252) + "...";
      }
      else
      {
        storagePlaceArticle.Kommentar_2 = null;
      }

      // This save runs once with no retry, unlike the removal below.
      await this.Context.SaveChangesAsync(cancellationToken);
    }

    public async Task RemoveStockAreaPlacesFromStockAreaAsync(int areaId, CancellationToken cancellationToken = default(CancellationToken), params int[] placeIds)
    {
      this.CheckDisposed();

      // The places to work on come from CheckPlacesAsync for this area and these ids.
      StoragePlace[] places = await this.CheckPlacesAsync(areaId, cancellationToken, placeIds);


      List<WarehouseAreaPlace> toRemove = new List<WarehouseAreaPlace>();
      foreach (StoragePlace place in places)
      {
        // One query runs per place, and places with no assignment to this area are skipped
        // silently.
        WarehouseAreaPlace assignment = await this.Context.WarehouseAreaPlaces.SingleOrDefaultAsync(x => x.WmsLagerBereichId == areaId && x.WarenLagerPlatzId == place.WarenLagerPlatzId, cancellationToken);
        if (assignment != null)
        {
          toRemove.Add(assignment);
        }
      }

      // All found assignments are marked for deletion together; an empty list leaves nothing to
      // delete.
      this.Context.WarehouseAreaPlaces.RemoveRange(toRemove);
      // The save goes through the exception service's retry wrapper, and the lambda returns true
      // as its result.
      await this.ExceptionService.ProcessWithRetryAsync(
        async () =>
        {
          await this.Context.SaveChangesAsync(cancellationToken);
          return true;
        });
    }

    public async Task<int> RegisterPickListBuilderAsync(int pickListTemplateId, Action<IPickListBuilder> pickListBuilderAction, CancellationToken cancellationToken = default(CancellationToken))
    {
      if (pickListBuilderAction == null)
      {
        throw new ArgumentNullException(nameof(pickListBuilderAction));
      }

      PicklistTemplate template = await this.Context.PicklistTemplates.SingleOrDefaultAsync(x => x.PicklisteVorlageId == pickListTemplateId, cancellationToken);

      if (template == null)
      {
        throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Keine Pick Listen Vorlage mit der Id {0} gefunden", pickListTemplateId), nameof(pickListTemplateId));
      }

      // Whatever the action changes through the builder on the tracked template is written by the
      // save that follows.
      pickListBuilderAction(new PicklistBuilder(template, false));
      await this.Context.SaveChangesAsync(cancellationToken);
      // The returned id equals the argument, since the template was matched on it.
      return template.PicklisteVorlageId;
    }
  }
}
