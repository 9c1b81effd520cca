/*
 * Maps the single required int column kKategorien of TYPE_spIstKategorieUnterkategorieVonKategorie
 * in schema dbo. An unset value is 0, which Required accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spIstKategorieUnterkategorieVonKategorie", Schema = "dbo")]
    public class TypeSpIstKategorieUnterkategorieVonKategorie
    {
        [Required]
        [Column("kKategorien", TypeName = "int")]
        public int KategorienId { get; set; }
    }
}
