namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Datenentität ShipmentPos
	/// </summary>
	public interface IShipmentPos : IEntity, ICreateableEntity
	{
		/// <summary>
		/// Versand-Id
		/// </summary>
		/// <value>Versand-Id</value>
		int ShipmentId { get; set; }

		/// <summary>
		/// Referenz zu IVersand
		/// </summary>
		IVersand Shipment { get; set; }

		/// <summary>
		/// Id der referenzierten Lieferscheinposition
		/// </summary>
		/// <value>Lieferscheinposition-Id</value>
		int DeliverySlipPosId { get; set; }

		/// <summary>
		/// Referenz zu ILieferscheinPos
		/// </summary>
		ILieferscheinPos DeliverySlipPos { get; set; }

		/// <summary>
		/// Verpackte Menge
		/// </summary>
		/// <value>Menge des Inhalts</value>
		decimal Quantity { get; set; }
	}
}
