using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories;
using Torlenex.JTLWawi.Repositories.ProductManagement;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.BaseServices
{
	/// <summary>
	/// Base for supplier services covering suppliers, supplier orders and incoming invoices. It
	/// implements both ISupplierService and ISupplierServiceV1, so each order status appears twice:
	/// an IEnumerable over ILieferantenBestellung and an IQueryable over
	/// ILieferantenBestellung100000 with the V1 suffix. An override of one does not cover its twin;
	/// both throw NotImplementedException until filled in. The IEnumerable members run in memory
	/// once enumerated, while the V1 IQueryable members can still be composed into the database
	/// query.
	/// </summary>
	public abstract class EfBaseSupplierService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, ISupplierService, ISupplierServiceV1, ISupplierServiceRepository
	where TContext : System.Data.Entity.DbContext where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <summary>
		/// Forwards context, connection and connection string to the base unchanged; no state is
		/// added here.
		/// </summary>
		protected EfBaseSupplierService(TContext context, IDbConnection databaseConnection, string connString)
			: base(context, databaseConnection, connString)
		{ }

		/// <summary>
		/// Reuses an existing context through the base class.
		/// </summary>
		protected EfBaseSupplierService(TContext oldctx)
			: base(oldctx)
		{ }

		/// <summary>
		/// Starts from a connection alone; the base class builds the context.
		/// </summary>
		protected EfBaseSupplierService(IDbConnection databaseConnection)
			: base(databaseConnection)
		{ }

		/// <summary>
		/// Starts from a connection string alone; the base class builds context and connection.
		/// </summary>
		protected EfBaseSupplierService(string connString)
			: base(connString)
		{ }
		#endregion Constructors

		#region Service Interface

        /// <summary>
        /// Aktive Lieferanten
        /// </summary>
        public virtual IEnumerable<ILieferant> ActiveSuppliers => throw new NotImplementedException();
        /// <summary>
        /// InAktive Lieferanten
        /// </summary>
        public virtual IEnumerable<ILieferant> InActiveSuppliers => throw new NotImplementedException();

        /// <summary>
        /// Alle Lieferanten
        /// </summary>
        public virtual IEnumerable<ILieferant> Suppliers => throw new NotImplementedException();

        /// <summary>
        /// Alle Lieferantenbestellungen
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> SupplierOrders => throw new NotImplementedException();
        /// <summary>
        /// Alle Open Bestellungen
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> OpenSupplierOrders => throw new NotImplementedException();

        /// <summary>
        /// Alle freigegebenen Bestellungen
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> UnlockedSupplierOrders => throw new NotImplementedException();

        /// <summary>
        /// Alle Bestellungen In Bearbeitung
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> InProgressSupplierOrders => throw new NotImplementedException();

        /// <summary>
        /// Alle Bestellungen Parziell geliefert
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> PartialDeliveredSupplierOrders => throw new NotImplementedException();

        /// <summary>
        /// Alle Bestellungen Geliefert
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> DeliveredSupplierOrders => throw new NotImplementedException();

        /// <summary>
        /// Alle Offerten of denen auf was geantwortet wurde
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> QuoteRequests => throw new NotImplementedException();

        /// <summary>
        /// Alle Bestellungen die noch transferiert werden müssen
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> DropshippingOpenSupplierOrders => throw new NotImplementedException();
        /// <summary>
        /// Alle Bestellungen die im Dropshipping übertragen wurden
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> DropshippingSendSupplierOrders => throw new NotImplementedException();
        /// <summary>
        /// Alle Bestellungen die im Dropshipping geliefert wurden
        /// </summary>
        public virtual IEnumerable<ILieferantenBestellung> DropshippingDeliveredSupplierOrders => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> SupplierOrdersV1 => throw new NotImplementedException();
		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> OpenSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> UnlockedSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> InProgressSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> PartialDeliveredSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> DeliveredSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> QuoteRequestsV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> DropshippingOpenSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> DropshippingSendSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Ein Queryable des Interfaces ILieferantenBestellung100000
		/// </summary>
		public virtual IQueryable<ILieferantenBestellung100000> DropshippingDeliveredSupplierOrdersV1 => throw new NotImplementedException();

		/// <summary>
		/// Gjbt die Repository für IProductShoppingList Objekte zurück
		/// </summary>
		public virtual IProductShoppingListRepository ProductShoppingRepository => GetLazyRepository<IProductShoppingListRepository>(true).Value;

		/// <summary>
		/// Gjbt die Repository für ISupplier Objekte zurück
		/// </summary>
		public virtual ISupplierRepository SupplierRepository => GetLazyRepository<ISupplierRepository>(true).Value;
		/// <summary>
		/// Gibt die Repository für ISupplierOrder Objekte zurück
		/// </summary>
		public virtual ISupplierOrderRepository SupplierOrderRepository => GetLazyRepository<ISupplierOrderRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für ISupplierOrderReminder Objekte zurück
		/// </summary>
		public virtual ISupplierOrderReminderRepository SupplierOrderReminderRepository => GetLazyRepository<ISupplierOrderReminderRepository>(true).Value;
		/// <summary>
		/// Gibt die Repository für ISupplierOrderReminderPosition Objekte zurück
		/// </summary>
		public virtual ISupplierOrderReminderPositionRepository SupplierOrderReminderPositionRepository => GetLazyRepository<ISupplierOrderReminderPositionRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für ISupplierOrderDeliveryAddress Objekte zurück
        /// </summary>
        public virtual ISupplierOrderDeliveryAddressRepository SupplierOrderDeliveryAddressRepository => GetLazyRepository<ISupplierOrderDeliveryAddressRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für ISupplierOrderInvoiceAddress Objekte zurück
        /// </summary>
        public virtual ISupplierOrderInvoiceAddressRepository SupplierOrderInvoiceAddressRepository => GetLazyRepository<ISupplierOrderInvoiceAddressRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für ISupplierOrderPosition Objekte zurück
        /// </summary>
        public virtual ISupplierOrderPositionRepository SupplierOrderPositionRepository => GetLazyRepository<ISupplierOrderPositionRepository>(true).Value;

        /// <summary>
        /// Gibt die Repository für ISupplierOrderLock Objekte zurück
        /// </summary>
        public virtual ISupplierOrderLockRepository SupplierOrderLockRepository => GetLazyRepository<ISupplierOrderLockRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für ISupplierOrderSupplierCache Objekte zurück
        /// </summary>
        public virtual ISupplierOrderSupplierCacheRepository SupplierOrderSupplierCacheRepository => GetLazyRepository<ISupplierOrderSupplierCacheRepository>(true).Value;

        /// <summary>
        /// Gibt die Repository für IIncomingInvoice Objekte zurück
        /// </summary>
        public virtual IIncomingInvoiceRepository IncomingInvoiceRepository => GetLazyRepository<IIncomingInvoiceRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für IIncomingInvoiceAdditionalCosts Objekte zurück
        /// </summary>
        public virtual IIncomingInvoiceAdditionalCostsRepository IncomingInvoiceAdditionalCostsRepository => GetLazyRepository<IIncomingInvoiceAdditionalCostsRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für IIncomingInvoicePayment Objekte zurück
        /// </summary>
        public virtual IIncomingInvoicePaymentRepository IncomingInvoicePaymentRepository => GetLazyRepository<IIncomingInvoicePaymentRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für IIncomingInvoicePositionAdditionalCost Objekte zurück
        /// </summary>
        public virtual IIncomingInvoicePositionAdditionalCostRepository IncomingInvoicePositionAdditionalCostRepository => GetLazyRepository<IIncomingInvoicePositionAdditionalCostRepository>(true).Value;
        /// <summary>
        /// Gibt die Repository für IIncomingInvoicePosition Objekte zurück
        /// </summary>
        public virtual IIncomingInvoicePositionRepository IncomingInvoicePositionRepository => GetLazyRepository<IIncomingInvoicePositionRepository>(true).Value;
        /// <summary>
        /// Erstellt eine ICollectionView für die Lieferanten
        /// </summary>
        /// <returns></returns>
        public virtual ICollectionView CreateSupplierCollectionView() => throw new NotImplementedException();
		/// <summary>
		/// Gibt wenn ein Supplier nicht vorhanden ist false wenn der Supplier vorhanden ist wird er aktualisiert
		/// </summary>
		/// <param name="supplier"></param>
		/// <returns></returns>
		public virtual int AddOrUpdateSupplier(ILieferant supplier) => throw new NotImplementedException();

		/// <summary>
		/// Gibt wenn ein SupplierOrder nicht vorhanden ist false wenn der SupplierOrder vorhanden ist wird er aktualisiert
		/// </summary>
		/// <param name="supplierOrder"></param>
		/// <returns></returns>
		public virtual int AddOrUpdateSupplierOrder(ILieferantenBestellung supplierOrder) => throw new NotImplementedException();

		/// <summary>
		/// Gibt wenn ein SupplierOrderPos nicht vorhanden ist false wenn der SupplierOrderPos vorhanden ist wird er aktualisiert
		/// </summary>
		/// <param name="supplierOrderPos"></param>
		/// <returns></returns>
		public virtual int AddOrUpdateSupplierOrderPos(ILieferantenBestellungsPos supplierOrderPos) => throw new NotImplementedException();
		#endregion
	}
}
