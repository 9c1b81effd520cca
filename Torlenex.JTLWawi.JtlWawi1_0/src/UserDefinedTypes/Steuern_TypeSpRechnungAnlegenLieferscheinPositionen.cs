/*
 * Row shape for TYPE_spRechnungAnlegenLieferscheinPositionen in schema Steuern. It links a
 * kRechnungPosition to a kLieferscheinPosition with the fAnzahlAufRechnung quantity, and all three
 * are non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungAnlegenLieferscheinPositionen", Schema = "Steuern")]
    public class Steuern_TypeSpRechnungAnlegenLieferscheinPositionen
    {
        [Required]
        [Column("kRechnungPosition", TypeName = "int")]
        public int RechnungPositionId { get; set; }

        [Required]
        [Column("kLieferscheinPosition", TypeName = "int")]
        public int LieferscheinPositionId { get; set; }

        /// <summary>
        /// This is a non-nullable decimal, so an unset quantity is 0m, which Required does not
        /// reject.
        /// </summary>
        [Required]
        [Column("fAnzahlAufRechnung", TypeName = "decimal")]
        public decimal AnzahlAufRechnung { get; set; }
    }
}
