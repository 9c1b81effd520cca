/*
 * One DelisId per shipment method, keyed by VersandartId; it allows 50 characters, while the
 * package-level DelisId column holds only 20.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_TrackAndTraceDPDConfiguration
    public class Shipping_TrackAndTraceDpdConfiguration : Ef.EfBaseEntity
    {
        public int VersandartId { get; set; } // kVersandart (Primary key)
        public string DelisId { get; set; } // cDelisID (length: 50)

        public virtual ShipmentMethod ShipmentMethod { get; set; } // Shipping_TrackAndTraceDPDConfiguration.FK_versandart
    }
}
