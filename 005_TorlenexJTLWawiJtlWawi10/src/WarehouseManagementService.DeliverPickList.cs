/*
 * Packs one order of a pick list and returns the delivery slip number used. It checks that the
 * pick list exists and contains the order, then deletes earlier pack items for that pair. The
 * caller's builder action fills a dictionary of shipment packages, each mapping pack items to
 * their data rows, and these are saved in stages so generated ids can be copied into child rows.
 * Next it picks a delivery slip number not yet in use and calls the packing stored procedure.
 * Finally it attaches the packages and shipment positions to the slip that procedure created, and
 * marks the order completely delivered when none of its positions still has a reservation.
 */
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions.WareHouseManagement;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.JTLWawi.WarehouseManagement;
using System.Data.Entity;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Logging;
using DelegateDecompiler;
using Torlenex.Core.Services;

namespace Torlenex.JTLWawi.JtlWawi1_0 {
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService {
        /// <summary>
        /// The builder action is mandatory because it is the only source of packages, user, mode,
        /// comment and slip number settings; errors raised after validation are logged and rethrown
        /// unchanged.
        /// </summary>
        public async Task<string> DeliverPickListAsync(int pickListId, int orderId, CancellationToken cancellationToken, [NotNull] Action<IDeliverPickListBuilder> deliverPickListBuilderAction) {
            if (deliverPickListBuilderAction == null) {
                throw new ArgumentNullException(nameof(deliverPickListBuilderAction));
            }

            var deliverSlipNumber = string.Empty;
            // SingleOrDefaultAsync returns null when no row matches, which is turned into an
            // ArgumentException below, and throws if the id matches more than one row.
            var pickList = await Context.PickLists.SingleOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken);
            if (pickList == null) {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Keine Pick Liste mit der Id {0} vorhanden", pickListId), nameof(pickListId));
            }

            var orderExistsInPicklist = await Context.PickListPositions.AnyAsync(x => x.PicklisteId == pickListId && x.BestellungId == orderId);
            if (!orderExistsInPicklist) {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "In der Pick Liste mit der Id {0} ist kein Auftrag mit der Id {1} vorhanden", pickListId, orderId), nameof(orderId));
            }

            try {
                // In den MOnaten sehr viel datenmüll... Deshalb mal vor der Verpacken-Aktion wegräumen
                var oldPackages = await Context.WmsPackItems.Where(x => x.BestellungId == orderId && x.PicklisteId == pickListId).ToArrayAsync(cancellationToken).ConfigureAwait(false);
                if (oldPackages.Any()) {
                    // Wegen der Foreignkey Constraints
                    var packItemDatas = Context.WmsPackItemDatas;
                    // The join picks only data rows whose parent pack item belongs to this order
                    // and pick list, so both removals cover the same set and are committed in one
                    // save.
                    packItemDatas.RemoveRange(await (from k in Context.WmsPackItemDatas
                                                     join l in Context.WmsPackItems on k.WmsPackItemId equals l.WmsPackItemId
                                                     where l.BestellungId == orderId && l.PicklisteId == pickListId
                                                     select k).ToArrayAsync(cancellationToken).ConfigureAwait(false));

                    Context.WmsPackItems.RemoveRange(oldPackages);
                    await Context.SaveChangesAsync(cancellationToken);
                }

                // Each key is a shipment package whose value maps pack items to their data rows;
                // the dictionary stays empty until the builder action below writes into it.
                var packages = new Dictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>>();
                var builder = new DeliverPickListBuilder(orderId, pickListId, packages);
                deliverPickListBuilderAction(builder);

                // Only the pack items are added here; the data rows wait until the save below has
                // generated the pack item ids they must reference.
                foreach (var package in packages.Values.SelectMany(x => x.Keys).ToArray()) {
                    Context.WmsPackItems.Add(package);
                }

                //Speichern vor dem Verpacken, um an die IDs zu kommen
                await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // User resolution: the builder's user if set, else the user of the newest state
                // entry of this pick list, else 1.
                var userId = builder.UserId ?? (await Context.PickListStates.OrderByDescending(x => x.Zeitstempel).FirstOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken).ConfigureAwait(false))?.BenutzerId ?? 1;

                // Copies each pack item's id, generated by the previous save, into its data rows.
                foreach (var package in packages.SelectMany(x => x.Value)) {
                    foreach (var packageItem in package.Value) {
                        packageItem.WmsPackItemId = package.Key.WmsPackItemId;
                    }
                }

                Context.WmsPackItemDatas.AddRange(packages.SelectMany(x => x.Value).SelectMany(x => x.Value));
                await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // loop counts attempts and becomes the numeric suffix; e.g. builder number "LS100"
                // is tried as is on pass 1, and if taken, pass 2 tries "LS100-002".
                var loop = 1;
                deliverSlipNumber = builder.DeliverySlipNumber;
                string firstDeliverySlipNumber = null;
                while (true) {
                    // From the second pass on, any existing number is replaced by the first number
                    // plus the pass suffix, so suffixes never stack.
                    if (!string.IsNullOrWhiteSpace(deliverSlipNumber) && loop > 1) {
                        if (firstDeliverySlipNumber == null) {
                            firstDeliverySlipNumber = deliverSlipNumber;
                        }

                        deliverSlipNumber = string.Format(CultureInfo.CurrentCulture, "{0}-{1:000}", firstDeliverySlipNumber, loop);
                    }

                    NumberCircleConfigurationDeliverySlip configuration = null;
                    // The generator runs only while no number is set; a number it produces on pass
                    // 1 stays set, so later passes suffix it instead of calling the generator
                    // again.
                    if (string.IsNullOrWhiteSpace(deliverSlipNumber) && builder.DeliverySlipNumberConfiguration != null) {
                        var service = this.GetDependencyResolver().Resolve<INumberCircleGenerationService>();
                        if (!service.CanHandleConfiguration(builder.DeliverySlipNumberConfiguration)) {
                            throw new InvalidOperationException("Die Nummer Generatoren Konfiguration kann nicht verarbeitet werden.");
                        }

                        configuration = service.Deserialize(builder.DeliverySlipNumberConfiguration);
                        deliverSlipNumber = await service.GenerateNumberAsync(configuration, cancellationToken).ConfigureAwait(false);
                    }
                    
                    // Fallback to the order number, suffixed even on the first pass; e.g. order
                    // number "A55" on pass 1 gives "A55-001".
                    if (string.IsNullOrEmpty(deliverSlipNumber)) {
                        var orderNumber = await Context.Orders.Where(x => x.BestellungsId == orderId).Select(x => x.BestellNummer).SingleAsync(cancellationToken);
                        deliverSlipNumber = orderNumber;
                        if (firstDeliverySlipNumber == null) {
                            firstDeliverySlipNumber = deliverSlipNumber;
                        }

                        deliverSlipNumber = string.Format(CultureInfo.CurrentCulture, "{0}-{1:000}", firstDeliverySlipNumber, loop);
                    }

                    var deliverySlips = Context.DeliverySlips;
                    // A collision retries while loop is at most 5; if the sixth candidate is also
                    // taken, the exception is thrown, so at most six numbers are checked.
                    if (await deliverySlips.CountAsync(x => x.LieferscheinNr == deliverSlipNumber, cancellationToken) != 0) {
                        if (loop > 5) {
                            throw new Exception(string.Format(CultureInfo.CurrentCulture, "Es konnte nach '{0}' Versuchen keine neue Einzigartige Lieferschein Nummer generiert werden.", loop));
                        }

                        if (configuration != null) {
                            // configuration is non-null only on the pass where the generator ran,
                            // so only that collision is logged.
                            logger.DebugFormat(CultureInfo.CurrentCulture, "Es konnte keine Lieferscheinnummer per Generator erzeugt werden, die es nicht bereits gibt. Durchgang: {0}, Generator: {1}", loop, configuration.GeneratorIdentity);
                        }

                        loop++;
                        // Clearing configuration keeps the debug message from repeating on later
                        // passes.
                        configuration = null;
                        continue;
                    }

                    break;
                }

                //Achtung Beta
                //Stored oder direkt EF Query: Wir müssen Änderungen an unseren Property Namen immer nachziehen... Und im Splitt Lager passt das dann eben auch nicht
                var results = Context.SpWmsVerpackeEazyshipping(pickListId, userId, orderId, DateTime.Now, pickList.WarenLagerId, deliverSlipNumber, (int) builder.Mode, builder.Comment, out var returnValue).ToArray();
                logger.TraceFormat(CultureInfo.CurrentCulture, "Result vom Verpacken Prozess ReturnValue: {0}, ResultData: '{1}'", returnValue, string.Join(", ", results.Select(x => x.OrderId)));

                // The slip is looked up by the chosen number and the order, which confirms that
                // the procedure actually created it.
                var deliverySlip = await Context.DeliverySlips.Where(x => x.LieferscheinNr == deliverSlipNumber && x.BestellungId == orderId).SingleOrDefaultAsync(cancellationToken).ConfigureAwait(false);
                if (deliverySlip == null) {
                    throw new InvalidOperationException("Fehler beim Verpacken, es wurde kein Lieferschein gefunden");
                }

                // Pairs each position of the new slip with the article and order position it came
                // from, so pack items can be matched by article below.
                var deliverySlipPositions = await (from deliverySlipJoin in
                        (from t in Context.DeliverySlipPositions where t.LieferscheinID == deliverySlip.LieferscheinId select t)
                        join k in Context.OrderPositions on deliverySlipJoin.BestellPosID equals k.BestellPosId
                        select new {
                            deliverySlipJoin.LieferscheinPosID,
                            k.ArtikelId,
                            k.BestellPosId
                        }).ToArrayAsync(cancellationToken).ConfigureAwait(false);

                // Each package is saved on its own so its generated VersandId exists before
                // shipment positions reference it.
                foreach (var pair in packages) {
                    pair.Key.LieferscheinId = deliverySlip.LieferscheinId;
                    pair.Key.BenutzerId = userId;
                    Context.ShipmentPackages.Add(pair.Key);
                    await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                    foreach (var packItem in pair.Value.Keys) {
                        // The first slip position with the same article is taken; pack items
                        // without a match keep their existing LieferscheinPosID.
                        var deliverySlipPosition = deliverySlipPositions.FirstOrDefault(x => x.ArtikelId == packItem.ArtikelId);
                        if (deliverySlipPosition != null) {
                            packItem.LieferscheinPosID = deliverySlipPosition.LieferscheinPosID;
                        }
                    }

                    // Pack items of one package are grouped by slip position and their quantities
                    // summed; e.g. two items on position 7 with counts 2 and 3 give one shipment
                    // position with quantity 5.
                    foreach (var positions in pair.Value.Keys.GroupBy(x => new { x.LieferscheinPosID })) {
                        Context.ShipmentPos.Add(new ShipmentPos {
                            DeliverySlipPosId = positions.Key.LieferscheinPosID,
                            Quantity = positions.Sum(x => x.ArtikelAnzahl),
                            ShipmentId = pair.Key.VersandId,
                        });
                    }
                }

                await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                // True when any position of this order still has a reservation for the same order,
                // meaning something remains to be delivered.
                var pickListPositions = await Context.OrderPositions.Join(Context.Reservations, t => t.BestellPosId, r => r.KeyId, (t, r) => new {
                    t,
                    r
                }).Where(x => x.t.BestellungId == orderId && x.r.BestellungId == orderId).Select(t => t.t).AnyAsync(cancellationToken).ConfigureAwait(false);
                if (!pickListPositions) {
                    var order = await Context.Orders.SingleAsync(x => x.BestellungsId == orderId, cancellationToken).ConfigureAwait(false);
                    order.KomplettAusgeliefert = NCompleteDeliveredType.Yes; //Wir setzen diese Order auf vollständig ausgeliefert, falls diese Bestellung gar nichts auszuliefern hat
                    await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                }
            } catch (Exception ex) {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Starten der Auslieferung. Message: {0}", ex, ex.Flatten());
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }

            return deliverSlipNumber;
        }
    }
}
