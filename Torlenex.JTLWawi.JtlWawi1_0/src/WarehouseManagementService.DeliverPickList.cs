/*
 * Delivers one order of a pick list. It first clears existing packing records for that order, then
 * lets a caller-supplied builder describe shipment packages with their pack items and item data,
 * and stores those records. Next it settles on a delivery slip number that no slip uses yet and
 * runs the WMS_SpWmsVerpackeEazyshipping stored procedure, after which a slip with that number
 * must exist for the order. Each shipment package and its per-article quantities are then linked
 * to that slip's positions, and the order is marked completely delivered. Saves happen in sequence
 * because later steps need keys generated by earlier ones.
 */
using System;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BaseServices;
    using Catel;
    using Catel.IoC;
    using Core.Services;

    using Modell;

    using Storage;

    using Entities;




    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        #region IWareHouseManagementService

        /// <summary>
        /// Returns the delivery slip number that was used. The argument checks run before the try
        /// block, so their exceptions skip the logging in the catch; every later failure is logged
        /// and rethrown.
        /// </summary>
        public async Task<string> DeliverPickListAsync(int pickListId, int orderId, CancellationToken cancellationToken, Action<IDeliverPickListBuilder> deliverPickListBuilderAction)
        {
            if (deliverPickListBuilderAction == null)
                throw new ArgumentNullException(nameof(deliverPickListBuilderAction));

            var deliverSlipNumber = string.Empty;

            // Throws ArgumentException when no pick list has this id. The loaded pick list also
            // supplies the warehouse id that is passed to the stored procedure.
            var pickList = await this.Context.PickLists.SingleOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken);
            if (pickList == null)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Keine Pick Liste mit der Id {0} vorhanden", pickListId), nameof(pickListId));

            // The order must appear in at least one position of this pick list, otherwise the call
            // is rejected.
            var pickListHasOrderId = await this.Context.PickListPositions.AnyAsync(x => x.PicklisteId == pickListId && x.BestellungId == orderId);
            if (!pickListHasOrderId)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "In der Pick Liste mit der Id {0} ist kein Auftrag mit der Id {1} vorhanden", pickListId, orderId), nameof(orderId));

            try
            {
                // Existing pack items for the same order and pick list are removed together with
                // their item data, so the builder output replaces them instead of adding to them.
                var bestPosPacks = await this.Context.WmsPackItems.Where(x => x.BestellungId == orderId && x.PicklisteId == pickListId).ToArrayAsync(cancellationToken).ConfigureAwait(false);
                if (bestPosPacks.Any())
                {
                    var bestPosPackDatas = this.Context.WmsPackItemDatas;
                    // Item data is found by joining on WmsPackItemId to this order's pack items.
                    // The query only completes when it is awaited inside the RemoveRange call
                    // below.
                    var packDatas = this.Context.WmsPackItemDatas.Join(this.Context.WmsPackItems, k => k.WmsPackItemId, l => l.WmsPackItemId, (k, l) => new { k, l }).Where(h => h.l.BestellungId == orderId && h.l.PicklisteId == pickListId).Select(h => h.k).ToArrayAsync(cancellationToken).ConfigureAwait(false);
                    bestPosPackDatas.RemoveRange(await packDatas);
                    var packItemRange = bestPosPacks;
                    this.Context.WmsPackItems.RemoveRange(packItemRange);
                    await this.Context.SaveChangesAsync(cancellationToken);
                }

                // Each shipment package maps its pack items to the item data recorded for them;
                // the builder fills this dictionary through the caller's action.
                var shipmentPackages = new Dictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>>();
                var liefermessenger = new DeliverPickListBuilder(orderId, pickListId, shipmentPackages);

                // After this call the builder also holds the optional user id, slip number, number
                // generator configuration, mode and comment that are read further down.
                deliverPickListBuilderAction(liefermessenger);

                // Pack items with the same order, order position, article, warehouse and batch
                // number collapse into the first one met, so packages holding the same article
                // share one stored pack item. Quantities are summed later per package, not here.
                var deliverPickListPositions = shipmentPackages.Values
                    .SelectMany(x => x.Keys)
                    .GroupBy(x => new { x.BestellungId, x.BestellposId, x.ArtikelId, x.ZugeordnetesLagerId, x.ChargenNr })
                    .Select(x => x.First())
                    .ToArray();

                this.Context.WmsPackItems.AddRange(deliverPickListPositions);

                // Saving assigns WmsPackItemId to the added items, which the item data needs
                // below.
                await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // Falls back to the user of the pick list's newest state entry, and to user id 1
                // when the pick list has no state either.
                var userId = liefermessenger.UserId ?? (await this.Context
                                 .PickListStates
                                 .OrderByDescending(x => x.Zeitstempel)
                                 .FirstOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken).ConfigureAwait(false))?.BenutzerId
                             ?? 1;

                var lackingPackItems = deliverPickListPositions;

                foreach (var lackingPackItem in lackingPackItems)
                {
                    // Item data of every duplicate pack item is pointed at the surviving item with
                    // the same key, so data belonging to a dropped duplicate still gets a stored
                    // parent.
                    foreach (var packItemData in shipmentPackages.SelectMany(x => x.Value).Where(x => x.Key.BestellungId == lackingPackItem.BestellungId && x.Key.BestellposId == lackingPackItem.BestellposId && x.Key.ArtikelId == lackingPackItem.ArtikelId && x.Key.ZugeordnetesLagerId == lackingPackItem.ZugeordnetesLagerId && x.Key.ChargenNr == lackingPackItem.ChargenNr).SelectMany(x => x.Value))
                    {
                        packItemData.WmsPackItemId = lackingPackItem.WmsPackItemId;
                    }
                }

                // Stores the item data from all packages, including the data of duplicates
                // reassigned above.
                this.Context.WmsPackItemDatas.AddRange(shipmentPackages.SelectMany(x => x.Value).SelectMany(x => x.Value));

                await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // Up to six candidates are tried, because the check below throws only when a
                // candidate still exists after numberOfTries has passed 5. For example, if the
                // builder's LS100 is taken, try 2 gives LS100-002 and try 3 gives LS100-003.
                var numberOfTries = 1;
                deliverSlipNumber = liefermessenger.DeliverySlipNumber;
                string initialDeliverySlipNumber = null;
                // Versuche, ein DeliverySlipNumber zu erzeugen, bis ein neuer erstellt werden konnte.
                do
                {
                    // Wenn die Lieferscheinnummer bereits ein suffix hat, dann wird dieses hier mit einem neuen versehen...
                    if (!string.IsNullOrWhiteSpace(deliverSlipNumber) && numberOfTries > 1)
                    {
                        if (initialDeliverySlipNumber == null) initialDeliverySlipNumber = deliverSlipNumber;
                        // The suffix always builds on the first candidate rather than the last
                        // one, so suffixes don't pile up.
                        deliverSlipNumber = string.Format(CultureInfo.CurrentCulture, "{0}-{1:000}", initialDeliverySlipNumber, numberOfTries);
                    }

                    // Es wurde keine Lieferschein Nummer im Builder angegeben und es gibt konfigurationen
                    Core.Services.Model.INumberCircleConfiguration assignmentBasedNumberCircleConfig = null;
                    // The generator only runs while no number is set. From the second try on the
                    // previous candidate is non-empty, so a generated number gets a suffix instead
                    // of the generator being called again.
                    if (string.IsNullOrWhiteSpace(deliverSlipNumber) && liefermessenger.DeliverySlipNumberConfiguration != null)
                    {
                        var generatorService = this.GetDependencyResolver().Resolve<INumberCircleGenerationService>();
                        if (!generatorService.CanHandleConfiguration(liefermessenger.DeliverySlipNumberConfiguration))
                            throw new InvalidOperationException("Die Nummer Generatoren Konfiguration kann nicht verarbeitet werden.");

                        assignmentBasedNumberCircleConfig = generatorService.Deserialize(liefermessenger.DeliverySlipNumberConfiguration);
                        deliverSlipNumber = await generatorService.GenerateNumberAsync(assignmentBasedNumberCircleConfig, cancellationToken).ConfigureAwait(false);
                    }

                    // Wenn keine konfiguration gegeben ist, dann holen wir die Bestellnummer.
                    if (string.IsNullOrEmpty(deliverSlipNumber))
                    {
                        // The order number gets a suffix even on the first try, so order B123
                        // gives B123-001 and then B123-002. SingleAsync throws if the order does
                        // not exist.
                        deliverSlipNumber = await this.Context.Orders.Where(x => x.BestellungsId == orderId).Select(x => x.BestellNummer).SingleAsync(cancellationToken);
                        if (initialDeliverySlipNumber == null) initialDeliverySlipNumber = deliverSlipNumber;
                        deliverSlipNumber = string.Format(CultureInfo.CurrentCulture, "{0}-{1:000}", initialDeliverySlipNumber, numberOfTries);
                    }

                    // A candidate is accepted as soon as no delivery slip carries it.
                    var deliveryNoteExists = await this.Context.DeliverySlips.CountAsync(x => x.LieferscheinNr == deliverSlipNumber, cancellationToken) != 0;
                    if (!deliveryNoteExists) break;

                    if (numberOfTries > 5)
                        throw new Exception(string.Format(CultureInfo.CurrentCulture, "Es konnte nach '{0}' Versuchen keine neue Einzigartige Lieferschein Nummer generiert werden.", numberOfTries));

                    if (assignmentBasedNumberCircleConfig != null)
                        logger.DebugFormat(CultureInfo.CurrentCulture, "Es konnte keine Lieferscheinnummer per Generator erzeugt werden, die es nicht bereits gibt. Durchgang: {0}, Generator: {1}", numberOfTries, assignmentBasedNumberCircleConfig.GeneratorIdentity);

                    numberOfTries = numberOfTries + 1;
                    // Reset so that the debug message only names the generator in a pass that
                    // actually used it.
                    assignmentBasedNumberCircleConfig = null;
                } while (true);

                // wms_spWmsVerpackeEazyshipping
                // @return_value

                var outWMS_SpWmsVerpackeEazyshippingReturnModel = this.Context.WMS_SpWmsVerpackeEazyshipping(
                    pickListId,
                    userId,
                    orderId,
                    DateTime.Now,
                    pickList.WarenLagerId,
                    deliverSlipNumber,
                    (int)liefermessenger.Mode,
                    liefermessenger.Comment,
                    null,
                    out var wmsSpWmsVerpackeEazyshippingResult).ToArray();

                // Logs the procedure's return value and the Column1 values of its result rows.
                logger.TraceFormat(CultureInfo.CurrentCulture, "Result vom Verpacken Prozess ReturnValue: {0}, ResultData: '{1}'", wmsSpWmsVerpackeEazyshippingResult, string.Join<int?>(", ", outWMS_SpWmsVerpackeEazyshippingReturnModel.Select(x => x.Column1)));

                // The slip for this order under the chosen number is expected to come from the
                // stored procedure; without it no packages can be linked, so the method fails.
                var deliverSlip = await this.Context.DeliverySlips.SingleOrDefaultAsync(x => x.LieferscheinNr == deliverSlipNumber && x.BestellungId == orderId, cancellationToken).ConfigureAwait(false);

                if (deliverSlip == null) throw new InvalidOperationException("Fehler beim Verpacken, es wurde kein Lieferschein gefunden");

                // Each slip position is paired with the article id of its order position, which is
                // used below to find the slip position for each packed article.
                var deliverySlipPositions = await this.Context.DeliverySlipPositions
                    .Where(x => x.LieferscheinID == deliverSlip.LieferscheinId)
                    .Join(this.Context.OrderPositions, t => t.BestellPosID, k => k.BestellPosId, (t, k) => new { t.LieferscheinPosID, k.ArtikelId, k.BestellPosId })
                    .ToArrayAsync(cancellationToken).ConfigureAwait(false);

                foreach (var pair in shipmentPackages)
                {
                    pair.Key.LieferscheinId = deliverSlip.LieferscheinId;
                    pair.Key.BenutzerId = userId;
                    this.Context.ShipmentPackages.Add(pair.Key);
                    // Saved per package so that VersandId is set before the ShipmentPos rows
                    // reference it.
                    await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    // Pack items are grouped by the first slip position carrying the same article,
                    // so one article on several positions is booked onto one slip position. First
                    // throws when the slip has no position for a packed article.
                    foreach (var grouping in pair.Value.Keys.GroupBy(x => new { deliverySlipPositions.First(d => d.ArtikelId == x.ArtikelId).LieferscheinPosID, x.ArtikelId }))
                    {
                        this.Context.ShipmentPos.Add(new ShipmentPos
                        {
                            DeliverySlipPosId = grouping.Key.LieferscheinPosID,
                            Quantity = grouping.Sum(x => x.Menge),
                            ShipmentId = pair.Key.VersandId
                        });
                    }
                }

                await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // The order is marked completely delivered only after all packages and quantities
                // are stored.
                var order = await this.Context.Orders.SingleAsync(x => x.BestellungsId == orderId, cancellationToken).ConfigureAwait(false);
                order.KomplettAusgeliefert = NCompleteDeliveredType.Yes;

                await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Starten der Auslieferung. Message: {0}", ex, ex.Flatten());
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }

            // Only reached after the whole delivery has succeeded, and returns the number written
            // to the delivery slip.
            return deliverSlipNumber;
        }

        #endregion

    }
}
