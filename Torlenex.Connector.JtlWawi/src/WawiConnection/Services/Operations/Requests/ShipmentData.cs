/*
 * Shipment record holding an id, a date, a tracking id and VersandInfo.
 */
using System;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class ShipmentData
    {
        /// <summary>
        /// Leaves every property at its default, for callers that fill it through setters or object
        /// initializers.
        /// </summary>
        public ShipmentData()
        {

        }

        public ShipmentData(int id, DateTime date, string trackingId, string versandInfo)
        {
            this.Id = id;
            this.Date = date;
            this.TrackingId = trackingId;
            this.VersandInfo = versandInfo;
        }

        public int Id { get; set; }

        public DateTime Date { get; set; }

        public string TrackingId { get; set; }

        public string VersandInfo { get; set; }
    }
}
