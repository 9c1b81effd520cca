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

        /// <summary>
        /// The as-cast yields null for any DbContext that is not a JtlWawiDbContext, so only that
        /// type reaches the base class as a usable context.
        /// </summary>
        public OrderService(DbContext conn) : base(conn as JtlWawiDbContext)
        {
        }

        public OrderService(string connString) : base(connString)
        {
        }

        #endregion

        #region Datasource Overrides

        /// <summary>
        /// Only this sequence uses AsNoTracking, so orders read here are not tracked by the context
        /// and edits to them are not picked up by a later save, unlike the entities from the other
        /// properties.
        /// </summary>
        public override IEnumerable<IBestellung> Bestellungen
        {
            get
            {
                CheckDisposed();
                return Context.Orders.AsNoTracking().Decompile();
            }
        }

        /// <summary>
        /// Returns the same PaymentMethods set as the PaymentMethods property further down.
        /// </summary>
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


        /// <summary>
        /// Returns one id per input position in input order, so three positions give a
        /// three-element array; a null array makes Select throw before anything is saved.
        /// </summary>
        public override int[] AddOrUpdateBestellPos(IBestellPos[] positionen)
        {
            CheckDisposed();

            // The method group binds to the single-position overload, so each element is saved on
            // its own in array order.
            return positionen.Select(AddOrUpdateBestellPos).ToArray();
        }

        #endregion

        #region Lieferadresse Overrides
        #endregion

        #region Gutschriftpos Overrides


        /// <summary>
        /// Works like the position array overload: one id per credit note position, in input order.
        /// </summary>
        public override int[] AddOrUpdateGutschriftPos(IGutschriftPos[] positionen)
        {
            CheckDisposed();

            return positionen.Select(AddOrUpdateGutschriftPos).ToArray();
        }

        #endregion

        #region RechnungsAdresse Overrides
        #endregion

        #region RechnungsService Overrides


		#endregion

		#region AddOrUpdate Order Overrides

		/// <summary>
		/// Rejects any order whose Type is not Angebot before the shared save runs, so an order
		/// cannot be stored under the offer label by mistake.
		/// </summary>
		public override int AddOrUpdateOffer(IBestellung order, IFirma company = null)
        {
            if (order.Type != NOrderType.Angebot)
                throw new InvalidOperationException("Bei der order Object handelt es sich um kein Angebot");

            // The label string selects the offer path in the shared save overload that takes a
            // type name.
            return AddOrUpdateOrder(order, "Angebot", company);
        }

        public override int AddOrUpdateOrder(IBestellung order, IFirma company = null)
        {
            if (order.Type != NOrderType.Auftrag)
                throw new InvalidOperationException("Bei der order Object handelt es sich um keinen Auftrag");

            // The same shared save as for offers, reached only after the Auftrag type check.
            return AddOrUpdateOrder(order, "Auftrag", company);
        }

		#endregion

		#region OrderComments Overrides


        #endregion


        #region Positionen

        public override int AddOrUpdateOrderPos(IBestellPos pos)
        {
            CheckDisposed();

            // Throws for a null position before it reaches the base save, which would otherwise
            // dereference it.
            Argument.IsNotNull(() => pos);

            return AddOrUpdateBestellPos(pos);
        }

        #endregion

        #region Versand Overrides

        public override int AddOrUpdatePacket(IVersand versand)
		{
            CheckDisposed();
            // A new ShipmentService is built per call on this service's Context, so its changes
            // share this context and its state.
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
            // Passes null as the shipment method id, leaving that choice to
            // ShipmentService.AddPacket.
            return shipmentService.AddPacket(deliverySlipId, null, trackingId, sendDate, hinweis, gewicht);
        }
        #endregion

        #region IBaseOrderService Members

        protected override IOrderManagementContext CreateOrderManagementContext(Settings.IOrderManagerSettings settings)
        {
            CheckDisposed();
            // With SharedContext set, the order management context reuses this Context; otherwise
            // it gets null and works from the connection string alone.
            return new OrderManagementContext(settings, settings.SharedContext ? Context : null, ConnectionString);
        }

        #endregion

        #region Custom Methods
        /// <summary>
        /// Lets other code in the assembly reach the underlying context directly.
        /// </summary>
        internal JtlWawiDbContext GetContext()
        {
            return Context;
        }
		#endregion

		#region Async Methods

		public override async Task<bool> HasOrderDeliverySlipsAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // True as soon as one delivery slip references orderId; no entities are loaded or
            // tracked.
            return await Context.DeliverySlips.AsNoTracking().Where(t => t.BestellungId == orderId).AnyAsync(cancellationToken);
        }

        public override IQueryable<ILieferschein> GetOrderDeliverySlips(params int[] orderIds)
        {
            // The join returns a deferred query, so nothing runs until it is enumerated; an id
            // given twice, such as {5, 5}, returns each slip of order 5 twice.
            return Context.DeliverySlips.AsNoTracking()
                .Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);
        }

        public override async Task<bool> HasOrderInvoicesAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Tests the order row's RechnungsId rather than the invoice table, so any order with a
            // nonzero invoice id counts as invoiced.
            return await Context.Orders.AsNoTracking().Where(t => t.RechnungsId != 0).Where(t => t.BestellungsId == orderId).AnyAsync(cancellationToken);
        }

        public override IQueryable<IRechnung> GetOrderInvoices(params int[] orderIds)
        {
            // As with delivery slips, invoices are matched by BestellungId against the given ids,
            // and a repeated id repeats its matches.
            return Context.Invoices.AsNoTracking()
                .Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);
        }
        #endregion
    }
}
