/*
 * Maps the single nullable int column kEingangsrechnung of TYPE_spEingangsrechnungStatusSetzen in
 * schema dbo, so a row may carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spEingangsrechnungStatusSetzen", Schema = "dbo")]
    public class TypeSpEingangsrechnungStatusSetzen
    {
        [Column("kEingangsrechnung", TypeName = "int")]
        public int? EingangsrechnungId { get; set; }
    }
}
