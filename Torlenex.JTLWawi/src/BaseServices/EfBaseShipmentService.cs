using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
	/// <summary>
	/// Base for shipment tracking services. All queries and packet operations throw
	/// NotImplementedException until overridden, so the IShipmentService contract is satisfied only
	/// in form. AddPacket has every parameter but deliverySlipId optional, so an override must
	/// accept nulls for method, tracking id, date, note and weight. GetDeliverySlips is overloaded
	/// on int and string; a literal number picks the packet-id overload, text picks the tracking-id
	/// one.
	/// </summary>
	public abstract class EfBaseShipmentService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IShipmentService where TContext : System.Data.Entity.DbContext where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <summary>
		/// Passes context, connection and connection string through unchanged; this class keeps no
		/// fields, so every constructor only forwards to the base.
		/// </summary>
		protected EfBaseShipmentService(TContext context, IDbConnection databaseConnection, string connString)
			: base(context, databaseConnection, connString)
		{ }

		/// <summary>
		/// Reuses an existing context through the base class.
		/// </summary>
		protected EfBaseShipmentService(TContext oldctx)
			: base(oldctx)
		{ }

		/// <summary>
		/// Starts from a connection alone; context creation is left to the base class.
		/// </summary>
		protected EfBaseShipmentService(IDbConnection databaseConnection)
			: base(databaseConnection)
		{ }

		/// <summary>
		/// Starts from a connection string alone; context and connection creation are left to the
		/// base class.
		/// </summary>
		protected EfBaseShipmentService(string connString)
			: base(connString)
		{ }
		#endregion Constructors

		#region Service Interface
        /// <summary>
        /// Gibt eine Queryable List aller Lieferscheine zurück
        /// </summary>
        /// <returns></returns>
        public virtual IQueryable<ILieferschein> DeliverSlips => throw new System.NotImplementedException();
		/// <summary>
		/// Gibt eine Queryable List aller Lieferscheinpositionen zurück
		/// </summary>
		public virtual IQueryable<ILieferscheinPos> DeliverySlipPositions => throw new System.NotImplementedException();

		/// <summary>
		/// Gibt eine Queryable List aller Lieferscheinverfolgungen zurück
		/// </summary>
		public virtual IQueryable<IVersand> ShipmentPackages => throw new System.NotImplementedException();

		/// <summary>
		/// Gibt eine Queryable List aller Lieferscheinverfolgungen zurück
		/// </summary>
		public virtual IQueryable<Torlenex.JTLWawi.Modell.Shipment.IShipmentPos> ShipmentPackagePositions => throw new System.NotImplementedException();

		/// <summary>
		/// Fügt ein Versand in die DB ein
		/// </summary>
		/// <param name="deliverySlipId"></param>
		/// <param name="shipmentMethodId"></param>
		/// <param name="trackingId"></param>
		/// <param name="sendDate"></param>
		/// <param name="hinweis"></param>
		/// <param name="gewicht"></param>
		public virtual IVersand AddPacket(int deliverySlipId, int? shipmentMethodId = null, string trackingId = null, DateTime? sendDate = null, string hinweis = null, decimal? gewicht = null) => throw new NotImplementedException();

		/// <summary>
		/// Löscht ein Versand anhand der ID aus der DB
		/// </summary>
		/// <param name="packetId"></param>
		/// <returns></returns>
		public virtual bool DeletePacket(int packetId) => throw new NotImplementedException();

		/// <summary>
		/// Eine Liste der gelieferten Artikel aus einem direkten Versand
		/// </summary>
		/// <param name="packetId"></param>
		/// <returns></returns>
		public virtual IQueryable<IArtikel> GetDeliveriedProductFromPacket(int packetId) => throw new NotImplementedException();

		/// <summary>
		/// Eine Liste der gelieferten Artikel aus einem Lieferschein
		/// </summary>
		/// <param name="deliverySlipId"></param>
		/// <returns></returns>
		public virtual IQueryable<IArtikel> GetDeliveriedProducts(int deliverySlipId) => throw new NotImplementedException();

		/// <summary>
		/// Eine Liste der möglichen Lieferscheine aus einem direkten Versand
		/// </summary>
		/// <param name="packetId">
		/// Die Versand ID
		/// </param>
		/// <returns></returns>
		public virtual IQueryable<ILieferschein> GetDeliverySlips(int packetId) => throw new NotImplementedException();

		/// <summary>
		/// Eine Liste der möglichen Lieferscheine basierend auf der Track & Trace ID
		/// </summary>
		/// <param name="trackingId">
		/// Die Track & Trace ID
		/// </param>
		/// <returns></returns>
		public virtual IQueryable<ILieferschein> GetDeliverySlips(string trackingId) => throw new NotImplementedException();

		/// <summary>
		/// Aktualisiert ein Versand in der DB
		/// </summary>
		/// <param name="packet"></param>
		/// <returns></returns>
		public virtual int UpdatePacket(IVersand packet) => throw new NotImplementedException();
		#endregion
	}
}
