/*
 * Track-and-trace setting of a shipment method; with VersandartId as the key, each shipment method
 * has at most one row, reached through ShipmentMethod.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_TrackAndTraceConfiguration
    public class Shipping_TrackAndTraceConfiguration : Ef.EfBaseEntity
    {
        public int VersandartId { get; set; } // kVersandart (Primary key)
        public int TrackAndTraceProviderType { get; set; } // nTrackAndTraceProviderType
        public byte IsEnabled { get; set; } // nIsEnabled

        public virtual ShipmentMethod ShipmentMethod { get; set; } // Shipping_TrackAndTraceConfiguration.FK_versandart
    }
}
