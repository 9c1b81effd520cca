using Catel;
using DelegateDecompiler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.DatabaseFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V100120;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JtlWawiDb.DbContext;
using CommentType = Torlenex.JTLWawi.JtlWawi1_0.Entities.CommentType;
using DeliveryAddress = Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliveryAddress;
using DeliverySlip = Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliverySlip;
using DeliverySlipPosition = Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliverySlipPosition;
using Invoice = Torlenex.JTLWawi.JtlWawi1_0.Entities.Invoice;
using NPosType = Torlenex.JTLWawi.Modell.NPosType;
using Order = Torlenex.JTLWawi.JtlWawi1_0.Entities.Order;
using OrderComment = Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderComment;
using OrderPosition = Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPosition;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>, IOrderServiceV2, IOrderServiceV1
    {
        #region Constructors

        public OrderService(IDbConnection conn) : base(conn)
        {
        }

        public OrderService(DbContext conn) : base(conn as JtlWawiDbContext)
        {
        }

        public OrderService(string connString) : base(connString)
        {
        }

        #endregion

        #region Datasource Overrides

        public override IEnumerable<IBestellung> Bestellungen
        {
            get
            {
                CheckDisposed();
                // Orders are read without change tracking, so changes to the returned objects are
                // not saved by SaveChanges. The other sets below are tracked.
                return Context.Orders.AsNoTracking().Decompile();
            }
        }

        public override IEnumerable<IZahlungsArt> Zahlungsarten
        {
            get
            {
                CheckDisposed();
                return Context.PaymentMethods.Decompile();
            }
        }

        public override IEnumerable<IRechnung> Rechnungen
        {
            get
            {
                CheckDisposed();
                return Context.Invoices.Decompile();
            }
        }

        public override IEnumerable<IGutschrift> Gutschriften
        {
            get
            {
                CheckDisposed();
                return Context.CreditNotes.Decompile();
            }
        }

        public override IEnumerable<ILieferschein> Lieferscheine
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlips.Decompile();
            }
        }

        public override IEnumerable<ILieferscheinPos> LieferscheinPositionen
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlipPositions.Decompile();
            }
        }

        public override IEnumerable<IBestellPos> BestellPositionen
        {
            get
            {
                CheckDisposed();
                return Context.OrderPositions.Decompile();
            }
        }

        public override IEnumerable<ILieferadresse> DeliveryAddresses
        {
            get
            {
                CheckDisposed();
                return Context.DeliveryAddresses.Decompile();
            }
        }

        public override IEnumerable<IRechnungsAdresse> InvoiceAddresses
        {
            get
            {
                CheckDisposed();
                return Context.InvoiceAddresses.Decompile();
            }
        }

        public override IEnumerable<IZahlungsArt> PaymentMethods
        {
            get
            {
                CheckDisposed();
                return Context.PaymentMethods.Decompile();
            }
        }

        public override IEnumerable<IShipmentType> ShipmentMethods
        {
            get
            {
                CheckDisposed();
                return Context.ShipmentMethods.Decompile();
            }
        }

        #endregion

        #region BestellPos Overrides

        public override int AddOrUpdateBestellPos(IBestellPos position)
        {
            CheckDisposed();

            // Only the entity type from this assembly carries the extra columns the stored
            // procedures need, so any other IBestellPos implementation is rejected before the
            // database is touched.
            if (!(position is OrderPosition pos))
                throw new ArgumentException("Falscher Type", "position");

            // Whether a position is new is decided by a database lookup of its BestellPosId, not
            // by its ID being zero. A position with an ID that is not in the table is inserted,
            // and its ID is replaced by the one the procedure returns.
            if (!Context.OrderPositions.Any(x => x.BestellPosId == position.BestellPosId))
            {
                // Null strings are sent as empty strings and null keys as zero, so the procedure
                // never gets DBNull for these columns. Drop shipping is passed as the byte 1 or 0.
                Context.SpBestellposAnlegen(position.ArtikelId, position.BestellungId, position.VkPreis, position.MwSt, position.Anzahl, position.Rabatt,
                    position.Bezeichnung ?? string.Empty, position.VkNetto, position.ArtikelNummer ?? string.Empty, (byte)position.PositionType,
                    position.Hinweis ?? string.Empty, pos.HatUpload, pos.Unique ?? string.Empty, pos.KonfigItemId.GetValueOrDefault(),
                    (byte)(pos.DropShipping ? 1 : 0), pos.EkNetto, pos.OrderItemId ?? string.Empty, pos.ItemId ?? string.Empty,
                    pos.TransactionId ?? string.Empty, pos.AmazonBestellungPosId.GetValueOrDefault(), pos.Sort,
                    pos.BestellStuecklistenId.GetValueOrDefault(), pos.Unit ?? string.Empty, 0, out var newPositionId);
                // If the procedure returns no ID, the position gets 0 and 0 is returned, so
                // callers cannot tell a failed insert by an exception alone.
                pos.BestellPosId = newPositionId.GetValueOrDefault();
                return newPositionId.GetValueOrDefault();
            }

            // The update sends DbPositionType, while the insert above sends PositionType. The
            // update also passes DefaultBezeichnung, which the insert does not.
            Context.SpBestellposAendern(null, pos.BestellPosId, pos.ArtikelId, pos.BestellungId, pos.VkPreis, pos.MwSt, pos.Anzahl, pos.Rabatt,
                pos.Bezeichnung ?? string.Empty, pos.VkNetto, pos.ArtikelNummer ?? string.Empty, (byte?)pos.DbPositionType,
                pos.Hinweis ?? string.Empty, pos.HatUpload, pos.Unique ?? string.Empty, pos.KonfigItemId.GetValueOrDefault(),
                (byte)(pos.DropShipping ? 1 : 0), pos.EkNetto, pos.OrderItemId ?? string.Empty, pos.ItemId ?? string.Empty,
                pos.TransactionId ?? string.Empty, pos.AmazonBestellungPosId.GetValueOrDefault(), pos.Sort,
                pos.BestellStuecklistenId.GetValueOrDefault(), pos.DefaultBezeichnung ?? string.Empty, 0, pos.Unit ?? string.Empty);
            return position.BestellPosId;
        }

        /// <summary>
        /// Positions are saved one by one in the given order. The returned IDs line up with the
        /// input array, and a failure stops partway without undoing earlier positions.
        /// </summary>
        public override int[] AddOrUpdateBestellPos(IBestellPos[] positionen)
        {
            CheckDisposed();

            return positionen.Select(AddOrUpdateBestellPos).ToArray();
        }

        #endregion

        #region Lieferadresse Overrides
        public override int AddOrUpdateDeliveryAddress(ILieferadresse deliveryAddress)
        {
            CheckDisposed();

            Argument.IsNotNull(() => deliveryAddress);

            // The direct cast throws InvalidCastException for any other ILieferadresse
            // implementation. The null check above comes first, so null gives an argument error
            // instead.
            var adresse = (DeliveryAddress)deliveryAddress;
            var id = adresse.AdressId;

            // An existing address is copied onto the tracked row, and a new one is added. Both
            // paths are written by the single SaveChanges below.
            if (Context.DeliveryAddresses.Any(x => x.AdressId == id))
            {
                Context.DeliveryAddresses.Update(x => x.AdressId == id, adresse);
            }
            else
                Context.DeliveryAddresses.Add(adresse);

            // The return value is read after saving, so for a newly added address it is the key
            // the database generated.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return deliveryAddress.AdressId;
        }
        #endregion

        #region Gutschriftpos Overrides

        public override int AddOrUpdateGutschriftPos(IGutschriftPos position)
        {
            CheckDisposed();

            if (!(position is CreditNotePosition pos))
                throw new ArgumentException("Falscher Type", "position");

            // The existence check matches on BestellPosId, the order position the credit note
            // refers to, not on GutschriftPosId.
            if (!Context.CreditNotePositions.Any(x => x.BestellPosId == position.BestellPosId))
            {
                // Unlike order positions, string fields go to the procedure as they are, with no
                // empty-string replacement. Lager is sent as the byte 1 or 0.
                Context.Gutschrift_SpGutschriftposAnlegen(pos.ArtikelId, pos.GutschriftId, pos.VKPreis, pos.MwSt, pos.Anzahl, pos.Rabatt, pos.Bezeichnung, pos.VKNetto, pos.ArtikelNummer, (byte)(pos.Lager ? 1 : 0), pos.BestellPosId, pos.GutschriftStuecklisteId, out var create_gutschriftpos_id);
                pos.GutschriftPosId = create_gutschriftpos_id.GetValueOrDefault();
                return create_gutschriftpos_id.GetValueOrDefault();
            }

            Context.Gutschrift_SpGutschriftposAendern(null, pos.GutschriftPosId, pos.ArtikelId, pos.GutschriftId, pos.VKPreis, pos.MwSt, pos.Anzahl, pos.Rabatt, pos.Bezeichnung, pos.VKNetto, pos.ArtikelNummer, (byte)(pos.Lager ? 1 : 0), pos.GutschriftStuecklisteId, pos.BestellPosId);
            return position.GutschriftPosId;
        }

        public override int[] AddOrUpdateGutschriftPos(IGutschriftPos[] positionen)
        {
            CheckDisposed();

            return positionen.Select(AddOrUpdateGutschriftPos).ToArray();
        }

        #endregion

        #region RechnungsAdresse Overrides
        public override int AddOrUpdateInvoiceAddress(IRechnungsAdresse invoiceAddress)
        {
            CheckDisposed();

            Argument.IsNotNull(() => invoiceAddress);

            // This method never inserts. If no row has this AdressId, nothing is updated.
            var adresse = (InvoiceAddress)invoiceAddress;
            var id = invoiceAddress.AdressId;

            Context.InvoiceAddresses.Update(x => x.AdressId == id, adresse);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return invoiceAddress.AdressId;
        }
        #endregion

        #region RechnungsService Overrides

		public override async Task<int> AddOrUpdateInvoiceAsync(IRechnung item, int? companyId = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			CheckDisposed();
			Argument.IsNotNull(() => item);
			Argument.IsOfType(() => item, typeof(Invoice));
			Invoice rechnung = (Invoice)item;
			// Without an explicit company, the invoice's own FirmaId picks the number range used
			// for a new invoice number.
			if (!companyId.HasValue)
			{
				companyId = item.FirmaId;
			}
			// A number is drawn only when the invoice has none, so saving again keeps the number
			// it already has.
			if (string.IsNullOrWhiteSpace(rechnung.RechnungsNr))
			{
				rechnung.RechnungsNr = GetNumber("Rechnung", companyId.GetValueOrDefault(), false);
			}
			if (!rechnung.Erstellt.HasValue)
			{
				rechnung.Erstellt = DateTime.Now;
			}
			// Only existing invoices are updated here. An invoice whose RechnungsId has no row is
			// not inserted.
			Context.Invoices.Update(x => x.RechnungsId == item.RechnungsId, rechnung);
			await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
			return rechnung.RechnungsId;
		}

		#endregion

		#region AddOrUpdate Order Overrides

		public override int AddOrUpdateOffer(IBestellung order, IFirma company = null)
        {
            // Offers and orders share one save routine. The type check stops an order from taking
            // an offer number, or the reverse.
            if (order.Type != NOrderType.Angebot)
                throw new InvalidOperationException("Bei der order Object handelt es sich um kein Angebot");

            return AddOrUpdateOrder(order, "Angebot", company);
        }

        public override int AddOrUpdateOrder(IBestellung order, IFirma company = null)
        {
            if (order.Type != NOrderType.Auftrag)
                throw new InvalidOperationException("Bei der order Object handelt es sich um keinen Auftrag");

            return AddOrUpdateOrder(order, "Auftrag", company);
        }

		#endregion

		#region OrderComments Overrides

		public override int AddOrUpdateOrderComments(IOrderComment orderComment)
        {
            CheckDisposed();

            Argument.IsNotNull(() => orderComment);

            var orderCommentId = orderComment.OrderCommentId;

            // The "as" cast gives null for other IOrderComment types, and that null is what Update
            // then receives.
            Context.OrderComments.Update(k => k.OrderCommentId == orderCommentId, orderComment as OrderComment);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return orderComment.OrderCommentId;
        }

        #endregion


        #region Positionen

        public override int AddOrUpdateOrderPos(IBestellPos pos)
        {
            CheckDisposed();

            Argument.IsNotNull(() => pos);

            return AddOrUpdateBestellPos(pos);
        }

        #endregion

        #region Versand Overrides

        public override int AddOrUpdatePacket(IVersand versand)
		{
            CheckDisposed();
            // Each call builds a ShipmentService on this service's context, so packet writes share
            // its connection and change tracking.
            var shipmentService = new ShipmentService(Context);
            return shipmentService.UpdatePacket(versand);
        }

        public override IVersand AddPacket(int deliverySlipId, int shipmentMethodId, string trackingId, DateTime? sendDate, string hinweis, decimal gewicht)
        {
            CheckDisposed();
            var shipmentService = new ShipmentService(Context);
            return shipmentService.AddPacket(deliverySlipId, shipmentMethodId, trackingId, sendDate, hinweis, gewicht);
        }

        public override IVersand AddPacket(int deliverySlipId, string trackingId, DateTime? sendDate, string hinweis, decimal gewicht)
        {
            CheckDisposed();
            var shipmentService = new ShipmentService(Context);
            // Without a shipment method, null is passed on, leaving the choice to ShipmentService.
            return shipmentService.AddPacket(deliverySlipId, null, trackingId, sendDate, hinweis, gewicht);
        }
        #endregion

        #region IBaseOrderService Members

        protected override IOrderManagementContext CreateOrderManagementContext(Settings.IOrderManagerSettings settings)
        {
            CheckDisposed();
            // A shared context is handed over only when the settings ask for it. Otherwise the
            // order manager opens its own context from the connection string.
            return new OrderManagementContext(settings, settings.SharedContext ? Context : null, ConnectionString);
        }

        #endregion

        #region Custom Methods
        internal JtlWawiDbContext GetContext()
        {
            return Context;
        }
		#endregion

		#region Async Methods

		public override async Task<bool> HasOrderDeliverySlipsAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await Context.DeliverySlips.AsNoTracking().Where(t => t.BestellungId == orderId).AnyAsync(cancellationToken);
        }

        /// <summary>
        /// The join is built as a query and not run here. Running it is up to the caller, and it
        /// must happen while this service is still undisposed.
        /// </summary>
        public override IQueryable<ILieferschein> GetOrderDeliverySlips(params int[] orderIds)
        {
            return Context.DeliverySlips.AsNoTracking()
                .Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);
        }

        public override async Task<bool> HasOrderInvoicesAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // An order counts as invoiced when its RechnungsId is not 0.
            return await Context.Orders.AsNoTracking().Where(t => t.RechnungsId != 0).Where(t => t.BestellungsId == orderId).AnyAsync(cancellationToken);
        }

        public override IQueryable<IRechnung> GetOrderInvoices(params int[] orderIds)
        {
            return Context.Invoices.AsNoTracking()
                .Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);
        }
        #endregion
    }
}
