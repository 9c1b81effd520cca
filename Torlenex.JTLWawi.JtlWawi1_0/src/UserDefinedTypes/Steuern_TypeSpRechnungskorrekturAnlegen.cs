/*
 * Row shape for TYPE_spRechnungskorrekturAnlegen in schema Steuern, pairing a kGutschrift key with
 * a kNewRechnung key. Both are non-nullable ints, so unset values are 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungskorrekturAnlegen", Schema = "Steuern")]
    public class Steuern_TypeSpRechnungskorrekturAnlegen
    {
        [Required]
        [Column("kGutschrift", TypeName = "int")]
        public int GutschriftId { get; set; }

        [Required]
        [Column("kNewRechnung", TypeName = "int")]
        public int NewRechnungId { get; set; }
    }
}
