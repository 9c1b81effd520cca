using System;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Datenentität OrderReleaseInformation
	/// </summary>
	public interface IOrderReleaseInformation : IEntity
	{
		/// <summary>
		/// Id
		/// </summary>
		/// <value>Id</value>
		int Id { get; }

		/// <summary>
		/// Auftrags-Id
		/// </summary>
		/// <value>Auftrags-Id</value>
		int? OrderId { get; }

		/// <summary>
		/// Auftrag
		/// </summary>
		/// <value>Auftrags-Info</value>
		IBestellung Order { get; }

		/// <summary>
		/// Datum der Bestellung
		/// </summary>
		/// <value>Bestelldatum</value>
		DateTime? TimeStamp { get; }

		/// <summary>
		/// Id des Benutzers
		/// </summary>
		/// <value>Benutzer-Id</value>
		int? UserId { get; }
		
		/// <summary>
		/// Informationen zur Bentuzung
		/// </summary>
		/// <value>Benutzer-Info</value>
		IBenutzer User { get; }

		/// <summary>
		/// TelAuslieferung erlaubt
		/// </summary>
		/// <value>Teilauslieferung erlaubt</value>
		bool PartDeliveryAllowed { get; }
        
		/// <summary>
		/// Vorkommissionierung aktiviert
		/// </summary>
		/// <value>Vorkommissionierung aktiviert</value>
		bool PrePickingEnabled { get; }
        
		/// <summary>
		/// Warenausgang gesperrt
		/// </summary>
		/// <value>Warenausgang gesperrt</value>
		bool WmsDeliveryLocked { get; }
        
		/// <summary>
		/// Aktiv
		/// </summary>
		/// <value>Aktiv</value>
		bool Active { get; }
	}
}
