/*
 * Rows of a view listing shipment methods by name with their track-and-trace provider type and
 * enabled flag, both nullable here, so readers must handle null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_TrackAndTraceConfigurationsView
    public class Shipping_TrackAndTraceConfigurationsView : Ef.EfBaseEntity
    {
        public int VersandArtId { get; set; } // kVersandArt (Primary key)
        public string Name { get; set; } // cName (length: 30)
        public int? TrackAndTraceProviderType { get; set; } // nTrackAndTraceProviderType
        public byte? IsEnabled { get; set; } // nIsEnabled
    }
}
