using System;

namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// Datenentität ShipmentLog
    /// </summary>
    public interface IShipmentLog : IEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        /// <value>Id</value>
        int Id { get; set; }
        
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
        /// Status
        /// </summary>
        /// <value>Status</value>
        byte Status { get; set; }
        
        /// <summary>
        /// Meldungs-Zeitpunkt
        /// </summary>
        /// <value>Timestamp</value>
        DateTime Timestamp { get; set; }
        
        /// <summary>
        /// Meldungstext
        /// </summary>
        /// <value>Message</value>
        string Message { get; set; }
    }
}
