/*
 * Links an optional AuftragId and an AuftragsNummer to a ShipmentId string of up to 1024
 * characters, plus an optional 64-bit AuftragAdresseRowversion value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformSync
    public class Shipping_VersandplattformSync: Ef.EfBaseEntity
    {
        public int VersandplattformSyncId { get; set; } // kVersandplattformSync (Primary key)
        public int? AuftragId { get; set; } // kAuftrag
        public string AuftragsNummer { get; set; } // cAuftragsNummer (length: 50)
        public string ShipmentId { get; set; } // cShipmentId (length: 1024)
        public long? AuftragAdresseRowversion { get; set; } // AuftragAdresseRowversion
    }
}
