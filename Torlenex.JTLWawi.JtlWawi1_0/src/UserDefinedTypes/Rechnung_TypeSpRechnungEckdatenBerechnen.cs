/*
 * Maps the single nullable int column kRechnung of TYPE_spRechnungEckdatenBerechnen in schema
 * Rechnung, so a row may hold a null key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungEckdatenBerechnen", Schema = "Rechnung")]
    public class Rechnung_TypeSpRechnungEckdatenBerechnen
    {
        [Column("kRechnung", TypeName = "int")]
        public int? RechnungId { get; set; }
    }
}
