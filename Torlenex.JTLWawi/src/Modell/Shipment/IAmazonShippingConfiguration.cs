
namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Amazon Shipping Entity
	/// </summary>
	[SuppliedVersion("1.0.9.0")]
	public interface IAmazonShippingConfiguration : IEntity
	{
		/// <summary>
		/// Id
		/// </summary>
		int Id { get; }
		
		/// <summary>
		/// WawiVersandart Id
		/// </summary>
		int? ShipmentMethodId { get; set; }
		
		/// <summary>
		/// Versandart in Wawi
		/// </summary>
		IShipmentType ShipmentMethod { get; set; }

		/// <summary>
		/// Name der verknüpfte Wawi-Versandart
		/// </summary>
		string ShipmentMethodName { get; set; }

		/// <summary>
		/// Paketgewicht
		/// </summary>
		decimal Weight { get; set; }

		/// <summary>
		/// Pakethöhe
		/// </summary>
		decimal Height { get; set; }

		/// <summary>
		/// Paketlänge
		/// </summary>
		decimal Length { get; set; }

		/// <summary>
		/// Paketbreite
		/// </summary>
		decimal Width { get; set; }
		
		/// <summary>
		/// Versandart geliefert innhalb von Tagen
		/// </summary>
		byte DeliveredInDays { get; set; }
		
		/// <summary>
		/// Erlebnis Erwartung
		/// </summary>
		byte AmazonDeliveryExperience { get; set; }
		
		/// <summary>
		/// Automatische Gewichtsberechnung
		/// </summary>
		bool AutoCalcWeight { get; set; }
		
		/// <summary>
		/// Paket wird am TP abgeholt
		/// </summary>
		bool CarrierWillPickUp { get; set; }
		
		/// <summary>
		/// Identifiziert die Kombination pro VK-Wawi und Versandart
		/// </summary>
		string AmazonShippingServiceId { get; set; }

		/// <summary>
		/// Anzeige-Name der Versandart 
		/// </summary>
		string AMazzonShippingServiceName { get; set; }

	}
}
