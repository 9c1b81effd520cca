
namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Einstellungen für Amazon Etiketten
	/// </summary>
	[SuppliedVersion("1.0.9.0")]
	public interface IAmazonShippingPrinterSettings : IEntity
	{
		/// <summary>
		/// Id
		/// </summary>
		int Id { get; }

		/// <summary>
		/// Id für Wawi-Versandart
		/// </summary>
		int? ShipmentMethodId { get; set; }
		
		/// <summary>
		/// Versandart in der Wawi
		/// </summary>
		IShipmentType ShipmentMethod { get; set; }

		/// <summary>
		/// Computer Name
		/// </summary>
		string ComputerName { get; set; }

		/// <summary>
		/// User Id
		/// </summary>
		int? UserId { get; set; }

		/// <summary>
		/// Benutzer
		/// </summary>
		IBenutzer User { get; set; }
		
		/// <summary>
		/// Drucker Name
		/// </summary>
		string PrinterName { get; set; }

		/// <summary>
		/// Skallierung 
		/// </summary>
		int? PageScaling { get; set; }
	}
}
