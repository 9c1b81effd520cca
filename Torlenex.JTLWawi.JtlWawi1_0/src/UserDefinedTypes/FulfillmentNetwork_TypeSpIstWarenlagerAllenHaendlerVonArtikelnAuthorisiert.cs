/*
 * Describes a one-column row of the FulfillmentNetwork schema's
 * TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert, holding just an article id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }
}
