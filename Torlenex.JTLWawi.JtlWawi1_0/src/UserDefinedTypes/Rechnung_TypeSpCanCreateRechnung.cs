/*
 * Describes one row of TYPE_spCanCREATERechnung in schema Rechnung: a kAuftragPosition int and an
 * fAnzahl decimal. Both are nullable, so either column may carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spCanCREATERechnung", Schema = "Rechnung")]
    public class Rechnung_TypeSpCanCreateRechnung
    {
        [Column("kAuftragPosition", TypeName = "int")]
        public int? AuftragPositionId { get; set; }

        [Column("fAnzahl", TypeName = "decimal")]
        public decimal? Anzahl { get; set; }
    }
}
