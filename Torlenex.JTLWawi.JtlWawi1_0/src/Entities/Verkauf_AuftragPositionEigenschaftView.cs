/*
 * Has the same fields as Verkauf_AuftragPositionEigenschaft except EigenschaftId and the reference
 * back to the position. In this type, only EigenschaftWertId and the text fields tie a row to an
 * Eigenschaft.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionEigenschaftView : EfBaseEntity
    {
        public int AuftragPositionEigenschaftId { get; set; } // AuftragPositionEigenschaftId (Primary key)
        public int? EigenschaftWertId { get; set; } // EigenschaftWertId
        public int AuftragPositionId { get; set; } // AuftragPositionId
        public decimal AufpreisNetto { get; set; } // AufpreisNetto
        public decimal Zusatzgewicht { get; set; } // Zusatzgewicht
        public string Wert { get; set; } // Wert (length: 255)
        public string Name { get; set; } // Name (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
