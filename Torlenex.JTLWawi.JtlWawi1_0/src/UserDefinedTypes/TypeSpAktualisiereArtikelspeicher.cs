/*
 * Maps the single required int column kArtikel of TYPE_spAktualisiereArtikelspeicher in schema
 * dbo. An unset ArtikelId is 0, which Required does not reject.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAktualisiereArtikelspeicher", Schema = "dbo")]
    public class TypeSpAktualisiereArtikelspeicher
    {
        [Required]
        [Column("kArtikel", TypeName = "int")]
        public int ArtikelId { get; set; }
    }
}
