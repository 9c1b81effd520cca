/*
 * Stores one Eigenschaft of a position, with a net surcharge, an extra weight and the Wert and
 * Name texts. Each row belongs to one position through AuftragPositionId, which matches the
 * Verkauf_AuftragPositionEigenschafts collection on Verkauf_AuftragPosition.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionEigenschaft : EfBaseEntity
    {
        public int AuftragPositionEigenschaftId { get; set; } // AuftragPositionEigenschaftId (Primary key)
        /// <summary>
        /// EigenschaftWertId and EigenschaftId are both nullable, so a row can carry only Wert and
        /// Name text with no linked ids.
        /// </summary>
        public int? EigenschaftWertId { get; set; } // EigenschaftWertId
        public int AuftragPositionId { get; set; } // AuftragPositionId
        public int? EigenschaftId { get; set; } // EigenschaftId
        public decimal AufpreisNetto { get; set; } // AufpreisNetto
        public decimal Zusatzgewicht { get; set; } // Zusatzgewicht
        public string Wert { get; set; } // Wert (length: 255)
        public string Name { get; set; } // Name (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionEigenschaft_Verkauf_AuftragPosition1
    }
}
