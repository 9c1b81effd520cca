/*
 * Writes order data to the database: order positions, credit note positions, delivery and invoice
 * addresses, invoices and order comments, and reads the reservation of an order position. Both
 * kinds of position go through stored procedures. If a row with the position's id exists, the
 * change procedure runs. Otherwise the create procedure runs and the new id it returns is written
 * back onto the entity. Addresses, invoices and comments are instead put through Update on the
 * context's set, then saved with SaveChanges under ExceptionService retry. Each method calls
 * CheckDisposed before anything else.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using DeliveryAddress = Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliveryAddress;
using Invoice = Torlenex.JTLWawi.JtlWawi1_0.Entities.Invoice;
using OrderComment = Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderComment;
using OrderPosition = Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPosition;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    // Members moved from OrderService.cs and OrderService.LookupsImportAndRelease.cs of 005_TorlenexJTLWawiJtlWawi10/src (those copies stay out of the build);
    // the built OrderService pieces call them through the base class.
    internal partial class OrderService
    {
        public override int AddOrUpdateBestellPos(IBestellPos position)
        {
            CheckDisposed();

            // Only the OrderPosition entity is accepted; any other IBestellPos raises
            // ArgumentException.
            if (!(position is OrderPosition pos))
                throw new ArgumentException("Falscher Type", "position");

            // Whether the position exists is decided by BestellPosId alone; an id with no matching
            // row takes the create path.
            if (!Context.OrderPositions.Any(x => x.BestellPosId == position.BestellPosId))
            {
                // Null strings go to the procedure as empty strings, missing nullable ids as 0,
                // and DropShipping as byte 1 or 0; the new id comes back through the out
                // parameter.
                Context.SpBestellposAnlegen(position.ArtikelId, position.BestellungId, position.VkPreis, position.MwSt, position.Anzahl, position.Rabatt,
                    position.Bezeichnung ?? string.Empty, position.VkNetto, position.ArtikelNummer ?? string.Empty, (byte)position.PositionType,
                    position.Hinweis ?? string.Empty, pos.HatUpload, pos.Unique ?? string.Empty, pos.KonfigItemId.GetValueOrDefault(),
                    (byte)(pos.DropShipping ? 1 : 0), pos.EkNetto, pos.OrderItemId ?? string.Empty, pos.ItemId ?? string.Empty,
                    pos.TransactionId ?? string.Empty, pos.AmazonBestellungPosId.GetValueOrDefault(), pos.Sort,
                    pos.BestellStuecklistenId.GetValueOrDefault(), pos.Unit ?? string.Empty, 0, out var newPositionId);
                // When the procedure returns no id, 0 is stored on the position and returned.
                pos.BestellPosId = newPositionId.GetValueOrDefault();
                return newPositionId.GetValueOrDefault();
            }

            // The change call passes DbPositionType where creation passes PositionType, and
            // returns the id the position already had.
            Context.SpBestellposAendern(null, pos.BestellPosId, pos.ArtikelId, pos.BestellungId, pos.VkPreis, pos.MwSt, pos.Anzahl, pos.Rabatt,
                pos.Bezeichnung ?? string.Empty, pos.VkNetto, pos.ArtikelNummer ?? string.Empty, (byte?)pos.DbPositionType,
                pos.Hinweis ?? string.Empty, pos.HatUpload, pos.Unique ?? string.Empty, pos.KonfigItemId.GetValueOrDefault(),
                (byte)(pos.DropShipping ? 1 : 0), pos.EkNetto, pos.OrderItemId ?? string.Empty, pos.ItemId ?? string.Empty,
                pos.TransactionId ?? string.Empty, pos.AmazonBestellungPosId.GetValueOrDefault(), pos.Sort,
                pos.BestellStuecklistenId.GetValueOrDefault(), pos.DefaultBezeichnung ?? string.Empty, 0, pos.Unit ?? string.Empty);
            return position.BestellPosId;
        }

        public override int AddOrUpdateDeliveryAddress(ILieferadresse deliveryAddress)
        {
            CheckDisposed();

            Argument.IsNotNull(() => deliveryAddress);

            // The cast throws InvalidCastException for any ILieferadresse that is not the
            // DeliveryAddress entity.
            var adresse = (DeliveryAddress)deliveryAddress;
            var id = adresse.AdressId;

            // An existing address is updated in place and a new one added; both are written by the
            // single SaveChanges below.
            if (Context.DeliveryAddresses.Any(x => x.AdressId == id))
            {
                Context.DeliveryAddresses.Update(x => x.AdressId == id, adresse);
            }
            else
                Context.DeliveryAddresses.Add(adresse);

            // The save is wrapped in ExceptionService.ProcessWithRetry, so a failing save may run
            // more than once.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return deliveryAddress.AdressId;
        }

        public override int AddOrUpdateGutschriftPos(IGutschriftPos position)
        {
            CheckDisposed();

            if (!(position is CreditNotePosition pos))
                throw new ArgumentException("Falscher Type", "position");

            // The lookup matches credit note positions on BestellPosId, and a miss leads to the
            // create procedure.
            if (!Context.CreditNotePositions.Any(x => x.BestellPosId == position.BestellPosId))
            {
                Context.Gutschrift_SpGutschriftposAnlegen(pos.ArtikelId, pos.GutschriftId, pos.VKPreis, pos.MwSt, pos.Anzahl, pos.Rabatt, pos.Bezeichnung, pos.VKNetto, pos.ArtikelNummer, (byte)(pos.Lager ? 1 : 0), pos.BestellPosId, pos.GutschriftStuecklisteId, out var newCreditNotePositionId);
                // The id from the create procedure goes to GutschriftPosId, which is also what the
                // change path returns.
                pos.GutschriftPosId = newCreditNotePositionId.GetValueOrDefault();
                return newCreditNotePositionId.GetValueOrDefault();
            }

            Context.Gutschrift_SpGutschriftposAendern(null, pos.GutschriftPosId, pos.ArtikelId, pos.GutschriftId, pos.VKPreis, pos.MwSt, pos.Anzahl, pos.Rabatt, pos.Bezeichnung, pos.VKNetto, pos.ArtikelNummer, (byte)(pos.Lager ? 1 : 0), pos.GutschriftStuecklisteId, pos.BestellPosId);
            return position.GutschriftPosId;
        }

        public override int AddOrUpdateInvoiceAddress(IRechnungsAdresse invoiceAddress)
        {
            CheckDisposed();

            Argument.IsNotNull(() => invoiceAddress);

            var adresse = (InvoiceAddress)invoiceAddress;
            var id = invoiceAddress.AdressId;

            // The invoice address is written through Update keyed by AdressId alone; there is no
            // Add branch as for delivery addresses.
            Context.InvoiceAddresses.Update(x => x.AdressId == id, adresse);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return invoiceAddress.AdressId;
        }

		public override async Task<int> AddOrUpdateInvoiceAsync(IRechnung item, int? companyId = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			CheckDisposed();
			Argument.IsNotNull(() => item);
			Argument.IsOfType(() => item, typeof(Invoice));
			Invoice rechnung = (Invoice)item;
			// Without a given companyId the invoice's own FirmaId is used; GetNumber receives 0 if
			// both are missing.
			if (!companyId.HasValue)
			{
				companyId = item.FirmaId;
			}
			// An empty or whitespace RechnungsNr, such as " ", is replaced by a new number from
			// the "Rechnung" range of that company.
			if (string.IsNullOrWhiteSpace(rechnung.RechnungsNr))
			{
				rechnung.RechnungsNr = GetNumber("Rechnung", companyId.GetValueOrDefault(), false);
			}
			// default(DateTime) stands for an unset creation time and is stamped with the local
			// time.
			if (rechnung.Erstellt == default(DateTime))
			{
				rechnung.Erstellt = DateTime.Now;
			}
			Context.Invoices.Update(x => x.RechnungsId == item.RechnungsId, rechnung);
			await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
			return rechnung.RechnungsId;
		}

		public override int AddOrUpdateOrderComments(IOrderComment orderComment)
        {
            CheckDisposed();

            Argument.IsNotNull(() => orderComment);

            var orderCommentId = orderComment.OrderCommentId;

            // The as cast yields null for an IOrderComment that is not the OrderComment entity.
            Context.OrderComments.Update(k => k.OrderCommentId == orderCommentId, orderComment as OrderComment);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return orderComment.OrderCommentId;
        }

        /// <inheritdoc />
        public override async Task<IReservation> GetReservationFromPosAsync(int orderPositionId)
        {
            CheckDisposed();
            // The reservation is matched on KeyId equal to the position id; none gives null, more
            // than one throws.
            return await Context.Reservations.SingleOrDefaultAsync(x => x.KeyId == orderPositionId);
        }
    }
}
