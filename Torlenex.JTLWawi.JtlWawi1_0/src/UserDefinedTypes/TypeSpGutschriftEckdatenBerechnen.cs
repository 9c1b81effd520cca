/*
 * Maps the single required int column kGutschrift of TYPE_spGutschriftEckdatenBerechnen in schema
 * dbo. An unset value is 0, which Required accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spGutschriftEckdatenBerechnen", Schema = "dbo")]
    public class TypeSpGutschriftEckdatenBerechnen
    {
        [Required]
        [Column("kGutschrift", TypeName = "int")]
        public int GutschriftId { get; set; }
    }
}
