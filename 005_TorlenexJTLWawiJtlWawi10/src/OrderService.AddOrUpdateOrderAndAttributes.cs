/*
 * Writes orders and their related data through the service's database context. AddOrUpdateOrder
 * completes a partly filled order (number, shipping currency, comment id, creation time) and then
 * calls either the create or the change stored procedure, depending on whether the order id is
 * already stored. Two query helpers return order or credit-note positions of a given position type
 * whose article number is empty or in a given list. The attribute methods add, update or delete
 * name/value pairs per order. The async overrides update blocking reasons and addresses, saving
 * with retry. Each public method first calls CheckDisposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CodeFirstStoreFunctions;
using DelegateDecompiler;
using Catel;
using Catel.Data;
using Catel.Messaging;
using Catel.Services;
using Torlenex.Core;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Modell.V101130.Orders.Validation;
using Torlenex.JTLWawi.Modell.V101810.Common;
using Torlenex.JTLWawi.Modell.V102110.Customer;
using Torlenex.JTLWawi.Modell.V102270.Address;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>
    {
        /// <summary>
        /// Returns the order id, either newly created or existing. The optional company only
        /// changes the company id given to number generation and the currency lookup; the FirmaId
        /// written to the database is still the order's own.
        /// </summary>
        public int AddOrUpdateOrder(IBestellung order, string numberCircle, IFirma company = null)
        {
            CheckDisposed();

            Argument.IsNotNull(() => order);
            // The cast below needs the concrete Order type, so any other IBestellung
            // implementation is rejected here.
            Argument.IsOfType(() => order, typeof(Order));

            var realOrder = (Order)order;

            var targetCompany = order.FirmaId;

            if (company != null)
            {
                targetCompany = company.FirmaId;
            }

            // An order number is drawn from the number circle only when none is set, so an update
            // keeps its existing number.
            if (string.IsNullOrWhiteSpace(order.BestellNummer))
            {
                realOrder.BestellNummer = GetNumber(numberCircle, targetCompany, false);
            }

            // Fills the shipping-country currency and its factor before either procedure reads
            // them.
            this.FetchOrderShipmentInformation(realOrder, numberCircle, targetCompany);

            if (realOrder.OrderComment != null)
            { 
                // The comment is saved first so that its id can be passed to the procedure.
                realOrder.OrderCommentId = this.AddOrUpdateOrderComments(realOrder.OrderComment);
            }
            else
            {
                // With no comment the id is reset to 0, so a stale id does not stay on the order.
                realOrder.OrderCommentId = 0;
            }

            // The creation time is set to local time only when missing, so a stored creation time
            // is kept on update.
            if (!realOrder.Erstellt.HasValue)
            {
                realOrder.Erstellt = DateTime.Now;
            }

            // The existence check runs without tracking, only to choose between create and change.
            // An order whose id has no row, for example a new order with id 0, takes the create
            // path.
            if (!Context.Orders.AsNoTracking().Any(x => x.BestellungsId == realOrder.BestellungsId))
            {
                // Nullable foreign keys are sent as 0 when empty. Flags go to the procedure as
                // bytes, except Inet, which is sent as "Y" or "N".
                Context.SpBestellungAnlegen(realOrder.RechnungsId, realOrder.BenutzerId, realOrder.AdressId ?? 0,
                realOrder.TextId, realOrder.KundeId, realOrder.BestellNummer,
                realOrder.DbType, realOrder.Anmerkung,
                realOrder.Erstellt,  realOrder.Zahlungsziel, realOrder.VersandArtId ?? 0, realOrder.VersandBruttoPreis,
                realOrder.Rabatt, realOrder.InetBestellungId ?? 0, realOrder.VersandInfo,
                realOrder.Versandt, realOrder.IdentCode, realOrder.Beschreibung, realOrder.Inet ? "Y" : "N",
                realOrder.Lieferdatum,
                realOrder.OrderCommentId ?? 0, realOrder.Erloeskonto, realOrder.Waehrung,
                realOrder.Faktor, realOrder.ShopId, realOrder.FirmaId, realOrder.LogistikId, (int)realOrder.PlatformId,
                realOrder.SprachId, realOrder.Gutschein, realOrder.Gedruckt, realOrder.MailVersandt, realOrder.ExternalOrderNumber,
                realOrder.ZahlungsArtId ?? 0, realOrder.LieferAdressId ?? 0, realOrder.RechnungsAdressId ?? 0,
                realOrder.IGL ? (byte)1 : (byte)0,
                realOrder.DbUStFrei != null ? (byte) realOrder.DbUStFrei : (byte?) null,
                realOrder.Status, realOrder.VersandMail,
                realOrder.ZahlungsMail, realOrder.UserName, realOrder.Verwendungszweck, realOrder.Skonto,
                realOrder.Color, realOrder.Storniert ? (byte)1 : (byte)0, realOrder.ModulId, realOrder.ZahlungsTyp,
                realOrder.HatUpload, realOrder.ZusatzGewicht, (byte) realOrder.KomplettAusgeliefert,
                realOrder.Bezahlt, realOrder.SplitBestellungsId ?? 0, realOrder.PuiZahlungsdaten,
                realOrder.Prio, realOrder.ShipmentCountryIso, realOrder.UstId, 
                realOrder.Premium ? (byte) 1 : (byte) 0,
                realOrder.RueckhalteGrundId ?? 0, realOrder.OutboundId, realOrder.FulfillmentLieferantId ?? 0, 
                realOrder.Kundenauftragsnummer, realOrder.IstReadOnly, realOrder.AmazonServiceLevel,
                realOrder.IstExterneRechnung,
                realOrder.Kampagne, realOrder.KampagneParam, realOrder.KampagneName,
                realOrder.UserAgent, realOrder.Referrer, realOrder.MaxLiefertage, out var outputId);

                // The generated id is written back onto the order so the caller's object can be
                // used for later updates; a null output becomes 0.
                realOrder.BestellungsId = outputId.GetValueOrDefault();
                return outputId.GetValueOrDefault();
            }

            // The change procedure receives the same fields as the create call, plus the order id
            // that identifies the row.
            Context.SpBestellungAendern(null, realOrder.BestellungsId, realOrder.RechnungsId, realOrder.BenutzerId, realOrder.AdressId ?? 0,
                realOrder.TextId, realOrder.KundeId, realOrder.BestellNummer,
                realOrder.DbType, realOrder.Anmerkung,
                realOrder.Erstellt, realOrder.Zahlungsziel, realOrder.VersandArtId, realOrder.VersandBruttoPreis,
                realOrder.Rabatt, realOrder.InetBestellungId, realOrder.VersandInfo,
                realOrder.Versandt, realOrder.IdentCode, realOrder.Beschreibung, realOrder.Inet ? "Y" : "N",
                realOrder.Lieferdatum,
                realOrder.OrderCommentId ?? 0, realOrder.Erloeskonto, realOrder.Waehrung,
                realOrder.Faktor, realOrder.ShopId ?? 0, realOrder.FirmaId, realOrder.LogistikId ?? 0, (int)realOrder.PlatformId,
                realOrder.SprachId, realOrder.Gutschein, realOrder.Gedruckt, realOrder.MailVersandt, realOrder.ExternalOrderNumber,
                realOrder.ZahlungsArtId ?? 0, realOrder.LieferAdressId ?? 0, realOrder.RechnungsAdressId ?? 0,
                realOrder.IGL ? (byte)1 : (byte)0,
                realOrder.DbUStFrei != null ? (byte)realOrder.DbUStFrei : (byte?)null,
                realOrder.Status, realOrder.VersandMail,
                realOrder.ZahlungsMail, realOrder.UserName, realOrder.Verwendungszweck, realOrder.Skonto,
                realOrder.Color, realOrder.Storniert ? (byte)1 : (byte)0, realOrder.ModulId, realOrder.ZahlungsTyp,
                realOrder.HatUpload, realOrder.ZusatzGewicht, (byte)realOrder.KomplettAusgeliefert,
                realOrder.Bezahlt, realOrder.SplitBestellungsId ?? 0, realOrder.PuiZahlungsdaten,
                realOrder.Prio, realOrder.ShipmentCountryIso, realOrder.UstId,
                realOrder.Premium ? (byte)1 : (byte)0,
                realOrder.RueckhalteGrundId ?? 0,  realOrder.OutboundId,
                realOrder.FulfillmentLieferantId ?? 0,
                realOrder.Kundenauftragsnummer, realOrder.AmazonServiceLevel, realOrder.IstReadOnly,
                realOrder.IstExterneRechnung,
                realOrder.Kampagne, realOrder.KampagneParam, realOrder.KampagneName,
                realOrder.UserAgent, realOrder.Referrer, realOrder.MaxLiefertage);

            // The change path returns the id the order already had; nothing new is read back.
            return order.BestellungsId;
        }

        /// <summary>
        /// Only a blank shipping currency is filled, from the single default currency and its
        /// exchange rate. Single throws when there is no default currency or more than one.
        /// </summary>
        private void FetchOrderShipmentInformation(Order realOrder, string numberCircle, int companyId)
        {
            if (string.IsNullOrWhiteSpace(realOrder.VersandlandWaehrung))
            {
                var currency = Context.Currencies.Decompile().Single(x => x.Default);
                realOrder.VersandlandWaehrung = currency.EaMapping;
                realOrder.VersandlandWaehrungFaktor = currency.ExchangeRate;
            }
        }

        /// <summary>
        /// Joins credit-note positions to their order positions by BestellPosId. It keeps those
        /// whose order position has the requested type and whose own article number is null, empty
        /// or listed in includedArtNos. For example, with type T and includedArtNos = { "A" },
        /// credit positions with article numbers null, "" and "A" on type-T order positions are
        /// returned, but one with "B" is not. The result is a deferred query.
        /// </summary>
        public IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNr(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();
            return Context.CreditNotePositions.Decompile()
                .Join(Context.OrderPositions.Decompile(), gutschriftPos => gutschriftPos.BestellPosId, bestellPos => bestellPos.BestellPosId, (gutschriftPos, bestellPos) => new
                {
                    gutschriftPos,
                    bestellPos
                })
                .Where(x => (int)x.bestellPos.PositionType == (int)type && (x.gutschriftPos.ArtikelNummer == null || x.gutschriftPos.ArtikelNummer == "" || (includedArtNos != null && includedArtNos.Contains(x.gutschriftPos.ArtikelNummer))))
                .Select(x => x.gutschriftPos);
        }

        /// <summary>
        /// Same filter as above, applied directly to order positions; a null or empty
        /// includedArtNos matches only positions without an article number. The result is a
        /// deferred query.
        /// </summary>
        public IEnumerable<IBestellPos> GetPosWithOutArtNr(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();
            return  Context.OrderPositions.Decompile().Where(bestellPos => (int)bestellPos.PositionType == (int)type)
                .Where(bestellPos => bestellPos.ArtikelNummer == null || bestellPos.ArtikelNummer == "" || (includedArtNos != null && includedArtNos.Contains(bestellPos.ArtikelNummer)));
        }

        /// <summary>
        /// Upserts one named attribute of an order. A missing attribute is created; otherwise the
        /// first match by order id and name is changed.
        /// </summary>
        public void SetAttribute(int orderId, string key, string value)
        {
            CheckDisposed();

            var attribute = Context.OrderAttributes.FirstOrDefault(x => x.BestellungsId == orderId && x.Name == key);

            if (attribute == null)
            {
                attribute = new OrderAttribute()
                {
                    BestellungsId = orderId,
                    Name = key
                };

                Context.OrderAttributes.Add(attribute);
            }

            // The value is set on both paths, so a new attribute and an existing one are saved the
            // same way.
            attribute.Wert = value;
            Context.SaveChanges();
        }

        public void RemoveAttribute(int orderId, string key)
        {
            CheckDisposed();

            // Deletes every attribute with this name on the order; when none match, the save
            // changes nothing.
            Context.OrderAttributes.RemoveRange(Context.OrderAttributes.Where(x => x.BestellungsId == orderId && x.Name == key));
            Context.SaveChanges();
        }
        /// <summary>
        /// Updates the blocking-reason rows that match the item's id from the given item, then
        /// saves with retry. It returns the item's id, which the update does not change.
        /// </summary>
        public override async Task<int> AddOrUpdatBlockingReasonsAsync(IBlockingReason101040 item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(BlockingReason));

            var castedItem = (BlockingReason)item;

            Context.BlockingReasons.Update(x => x.RueckhalteGrundId == item.RueckhalteGrundId, castedItem);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return castedItem.RueckhalteGrundId;
        }
        /// <summary>
        /// Address counterpart of the method above: updates the rows that match the address id from
        /// the given item, saves with retry and returns the item's id.
        /// </summary>
        public override async Task<int> AddOrUpdateAddressAsync(IAdresse item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Address));

            var castedItem = (Address)item;

            Context.Addresses.Update(x => x.AdressId == item.AdressId, castedItem);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return castedItem.AdressId;
        }
    }
}
