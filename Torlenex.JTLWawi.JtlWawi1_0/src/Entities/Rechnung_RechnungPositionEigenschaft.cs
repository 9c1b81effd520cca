/*
 * Stores one Name and Wert pair with AufpreisNetto and Zusatzgewicht for a
 * Rechnung_RechnungPosition. EigenschaftId and EigenschaftWertId are optional, and the class
 * declares no navigations, so linked rows must be loaded by id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionEigenschaft : EfBaseEntity
    {
        public int RechnungPositionEigenschaftId { get; set; } // RechnungPositionEigenschaftId (Primary key)
        public int? EigenschaftWertId { get; set; } // EigenschaftWertId
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public int? EigenschaftId { get; set; } // EigenschaftId
        public decimal AufpreisNetto { get; set; } // AufpreisNetto
        public decimal Zusatzgewicht { get; set; } // Zusatzgewicht
        public string Wert { get; set; } // Wert (length: 50)
        public string Name { get; set; } // Name (length: 50)
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
