/*
 * Request carrying an array of shipment records, each with an id, date, tracking id and
 * VersandInfo text, on top of the tenant and user from WawiRequest.
 */
using System;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class ShipmentData
    {
        public ShipmentData() { }
        public ShipmentData(int id, DateTime date, string trackingId, string versandInfo) { Id = id; Date = date; TrackingId = trackingId; VersandInfo = versandInfo; }
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string TrackingId { get; set; }
        public string VersandInfo { get; set; }
    }
    internal class ShipmentRequest : WawiRequest
    {
        public ShipmentData[] Data { get; set; }
    }
}
