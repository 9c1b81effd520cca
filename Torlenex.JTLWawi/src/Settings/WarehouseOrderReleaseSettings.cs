/*
 * Three optional release flags whose null value stays distinct from an explicit false.
 */
namespace Torlenex.JTLWawi.Settings
{
    internal class WarehouseOrderReleaseSettings : IWarehouseOrderReleaseSettings
    {
        public bool? PartialDeliveryAllowed { get; set; }
        public bool? PrePickingEnabled { get; set; }
        public bool? DeliveryLocked { get; set; }
    }
}
