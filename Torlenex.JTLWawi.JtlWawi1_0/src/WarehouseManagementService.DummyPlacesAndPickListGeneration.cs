/*
 * Ensures that a warehouse holds a placeholder storage place, and generates pick lists for an
 * order, all through the shared Context. The two insert methods first query for a matching place,
 * and only create, fill and save one when the query returns nothing. GeneratePicklistsAsync
 * validates the warehouse, then takes one of two paths chosen by its LagerplatzVerwaltung flag.
 * With the flag set, a template is resolved, copied into a per-order record if it is still a
 * template, and passed to CreatePickListAsync. Without it, WMS_SpWmsPicklisteAnlegen returns the
 * pick list id through out parameters; either path returns a non-negative id or throws
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using AutoMapper;

using SharedJtlWawiDb1_0;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings.Builder;


namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class
        WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext,
        WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService,
        IWareHouseManagementAsyncService
    {
        public async Task InsertDummyStoragePlaceAsync(Warehouse warehouse)
        {
            // Looks for an existing place in this warehouse with Status 0 and type id 0, and uses
            // only the first match.
            var place =
                await Context.StoragePlaces.FirstOrDefaultAsync(x =>
                        x.WarenLagerId == warehouse.WarenLagerId && x.Status == 0 &&
                        x.WarenLagerPlatzTypId == 0);

            // Creating only when nothing was found keeps repeated calls from adding more places
            // while an earlier one still matches the query.
            if (place == null)
            {
                // Create builds an entity from the set and Add marks it for insert; the values
                // assigned afterwards are still written, because saving happens only at the end.
                place = Context.StoragePlaces.Create();
                Context.StoragePlaces.Add(place);
                place.WarenLagerId = warehouse.WarenLagerId;
                place.GewichtMax = 0;
                place.Kommentar = string.Empty;
                place.Laenge = 0;
                place.Breite = 0;
                place.Hoehe = 0;
                place.Sort = 0;
                // The place takes the warehouse's own name, and its size, weight and sort values
                // are zero.
                place.Name = warehouse.Name;
                place.WarenLagerPlatzTypId = 0;
                place.Status = NWarenLagerPlatzStatus.Active;
                place.WmsInventurDatum = null;
                place.WmsInventurId = 0;
                place.PreInvStatus = NWarenLagerPlatzStatus.Active;
                place.InvGezaehlt = 0;
                // The new place is stored with Gesperrt set, even though its Status is Active.
                place.Gesperrt = true;
                place.Prio = 0;

                await Context.SaveChangesAsync();
            }
        }

        //Hotfix für Fehlermeldung WMS wenn im Lager keinen Lagerplatz für die Retoure vorhanden ist.
        public async Task InsertDummyStoragePlaceForDamagedItems(int warehouseId)
        {
            // Matches on the same Locked status and DummyWarehousePlaceType that are assigned
            // below, so once such a place is saved, a second call finds it and adds nothing.
            var place = await Context.StoragePlaces.FirstOrDefaultAsync(
                x => x.WarenLagerId == warehouseId &&
                     x.Status == NWarenLagerPlatzStatus.Locked &&
                     x.WarenLagerPlatzTypId == DummyWarehousePlaceType
            );

            if (place == null)
            {
                place = Context.StoragePlaces.Create();
                Context.StoragePlaces.Add(place);
                place.WarenLagerId = warehouseId;
                place.GewichtMax = 0;
                // Name and comment are both built from the warehouse id, e.g. id 7 gives "Dummy
                // Lagerplatz 7"; CurrentCulture only affects how the number is formatted.
                place.Kommentar = string.Format(CultureInfo.CurrentCulture, "Dummy Lagerplatz {0}",
                    warehouseId);
                place.Laenge = 0;
                place.Breite = 0;
                place.Hoehe = 0;
                // Unlike the first insert method, Sort, WmsInventurId and PreInvStatus are left
                // null here.
                place.Sort = null;
                place.Name = string.Format(CultureInfo.CurrentCulture, "Dummy Lagerplatz {0}", warehouseId);
                place.WarenLagerPlatzTypId = DummyWarehousePlaceType;
                place.Status = NWarenLagerPlatzStatus.Locked;
                place.WmsInventurDatum = null;
                place.WmsInventurId = null;
                place.PreInvStatus = null;
                place.InvGezaehlt = 0;
                place.Gesperrt = true;
                place.Prio = 0;

                await Context.SaveChangesAsync();
            }
        }
        /// <summary>
        /// Generiert die Picklisten eines Auftrags.
        /// </summary>
        /// <param name="warehouseId">Ziel- oder Quelllager des Auftrags.</param>
        /// <param name="pickListTemplateId">Vorlage für die Erstellung der Picklisten welche auch geladen wird.</param>
        /// <param name="orderId">Id des Auftrags für den die Picklisten generiert werden sollen.</param>
        /// <param name="userId">Id des Benutzers welcher die Picklisten generiert.</param>
        /// <param name="cancellationToken">Token zum Abbrechen der Datenbankabfragen.</param>
        /// <returns>Liefert das Ergebnis der Picklisten Generierung zurück.</returns>
        public async Task<int> GeneratePicklistsAsync(
            int warehouseId, int? pickListTemplateId, int? orderId, int userId, CancellationToken cancellationToken)
        {
            // SingleOrDefaultAsync throws if more than one warehouse has this id; a missing
            // warehouse leads to the ArgumentException below.
            var warehouse = await Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == warehouseId,
                cancellationToken);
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
            // Null source or target ids count as 0 and pass this check; a QuellLagerId of 5, for
            // example, rejects the warehouse.
            if (warehouse.QuellLagerId.GetValueOrDefault() != 0 || warehouse.ZielLagerId.GetValueOrDefault() != 0)
            {
                throw new ArgumentException();
            }

            // The flag picks the path: template-based generation through CreatePickListAsync, or
            // the stored procedure call in the else branch, which ignores pickListTemplateId.
            if (warehouse.LagerplatzVerwaltung)
            {
                // This path needs a template id; without one, the call fails before any template
                // query.
                if (!pickListTemplateId.HasValue)
                {
                    throw new ArgumentException();
                }

                var template =
                    await Context.PicklistTemplates.SingleOrDefaultAsync(
                        x => x.PicklisteVorlageId == pickListTemplateId.Value, cancellationToken);

                if (template == null)
                {
                    throw new ArgumentException();
                }

                int pickListId;

                // A template itself is not passed on; it is copied into a new record that links
                // back through PicklistenVorlageUrsprungId, is marked as a non-template and is
                // tied to the order and the user.
                if (template.IstVorlage)
                {
                    var mapper = this.GetAssemblyScopedService<IMapper>();

                    var tmpNew = mapper.Map<PicklistTemplate>(template);
                    tmpNew.PicklistenVorlageUrsprungId = template.PicklisteVorlageId;
                    tmpNew.IstVorlage = false;
                    tmpNew.Angelegt = DateTime.Now;
                    // A missing order id is stored as 0.
                    tmpNew.BestellNrId = orderId.GetValueOrDefault();
                    tmpNew.BenutzerId = userId;
                    // Resetting the copied key keeps the template's id off the new row; after the
                    // save, the key on tmpNew is read back as the pick list id.
                    tmpNew.PicklisteVorlageId = 0;

                    Context.PicklistTemplates.Add(tmpNew);
                    await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                    pickListId = tmpNew.PicklisteVorlageId;
                }
                else
                {
                    // A record that is already a non-template is used directly.
                    pickListId = pickListTemplateId.Value;
                }

                // A null result becomes 0 and is returned as a valid id; only negative values are
                // treated as error codes.
                var result = (await Context.CreatePickListAsync(warehouseId, pickListId, userId, 0, 0, 0))
                    .GetValueOrDefault();

                if (result < 0)
                {
                    // The message uses InvariantCulture and carries the code and the list id, e.g.
                    // result -3 for list 42.
                    throw new InvalidOperationException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "Fehler bei der WMS Picklisten Generierung, FehlerCode: {0}, Vorlage: {1}",
                            result, pickListId));
                }

                return result;
            }
            else
            {
                // Here orderId is passed on as it is, null included; the pick list id and the
                // error code come back through the out parameters.
                Context.WMS_SpWmsPicklisteAnlegen(orderId, warehouseId, userId, 0, out var xPicklisteId,
                    out var sErrorCode);
                // A null id counts as 0 and is returned; only a negative id makes the call throw,
                // reporting sErrorCode.
                if (xPicklisteId.GetValueOrDefault() >= 0)
                {
                    return xPicklisteId.GetValueOrDefault();
                }
                else
                {
                    throw new InvalidOperationException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "Fehler bei der Packtisch Picklisten Generierung, FehlerCode: {0}, Picklisten Id: {1}",
                            sErrorCode, xPicklisteId));
                }
            }
        }
    }
}
