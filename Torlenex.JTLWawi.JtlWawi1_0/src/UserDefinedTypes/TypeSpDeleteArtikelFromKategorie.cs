/*
 * Maps the single nullable int column kArtikel of TYPE_spDeleteArtikelFromKategorie in schema dbo,
 * so a row may carry null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spDeleteArtikelFromKategorie", Schema = "dbo")]
    public class TypeSpDeleteArtikelFromKategorie
    {
        [Column("kArtikel", TypeName = "int")]
        public int? ArtikelId { get; set; }
    }
}
