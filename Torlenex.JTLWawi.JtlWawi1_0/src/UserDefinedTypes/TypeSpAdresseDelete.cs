/*
 * Maps the single nullable int column kAdresse of TYPE_spAdresseDelete in schema dbo, so a row may
 * carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAdresseDelete", Schema = "dbo")]
    public class TypeSpAdresseDelete
    {
        [Column("kAdresse", TypeName = "int")]
        public int? AdresseId { get; set; }
    }
}
