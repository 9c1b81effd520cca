namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class ShipmentRequest : WawiRequest
    {
        public ShipmentData[] Data { get; set; }
    }
}
