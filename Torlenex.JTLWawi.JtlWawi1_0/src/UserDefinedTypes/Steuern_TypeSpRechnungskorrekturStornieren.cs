/*
 * Maps the single nullable int column kGutschrift of TYPE_spRechnungskorrekturStornieren in schema
 * Steuern, so a row may carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungskorrekturStornieren", Schema = "Steuern")]
    public class Steuern_TypeSpRechnungskorrekturStornieren
    {
        [Column("kGutschrift", TypeName = "int")]
        public int? GutschriftId { get; set; }
    }
}
