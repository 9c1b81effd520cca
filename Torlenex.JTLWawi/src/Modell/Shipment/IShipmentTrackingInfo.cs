using System;

namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// Datenentität ShipmentTrackingInfo
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IShipmentTrackingInfo : IEntity
    {
        /// <summary>
        /// Id der Zentraltabelle
        /// </summary>
        /// <value>Tracking-Id</value>
        int VersandTrackingInfoId { get; set; }

        /// <summary>
        /// Id für den dazugehörigen Versand
        /// </summary>
        /// <value>Versand-Id</value>
        int VersandId { get; set; }

        /// <summary>
        /// Beziehung zum Versand
        /// </summary>
        IVersand Shipment { get; set; }

        /// <summary>
        /// Statuscode der Sendungsverfolgung
        /// </summary>
        NTrackingState Status { get; set; }

        /// <summary>
        /// Meldungs-Zeitpunkt. Übertragungszeitpunkt nicht Legelierungszeitpunkt
        /// </summary>
        DateTime Zeitstempel { get; set; }

        /// <summary>
        /// Meldungstext
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Ort des Zustandes
        /// Nur bei DHLExpress gesetzt
        /// </summary>
        [SuppliedVersion("1.2.0.0")]
        string Location { get; set; }
    }
}
