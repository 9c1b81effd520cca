/*
 * Maps the single nullable int column kRechnung of TYPE_spRechnungStornieren in schema Steuern, so
 * a row may carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungStornieren", Schema = "Steuern")]
    public class Steuern_TypeSpRechnungStornieren
    {
        [Column("kRechnung", TypeName = "int")]
        public int? RechnungId { get; set; }
    }
}
