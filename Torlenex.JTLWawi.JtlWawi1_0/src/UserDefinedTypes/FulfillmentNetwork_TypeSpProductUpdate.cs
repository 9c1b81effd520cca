/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spProductUpdate, pairing an article id
 * with a Jfsku and a bit flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spProductUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpProductUpdate
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        /// <summary>
        /// The column name here is Jfsku with no c prefix, unlike the cJfsku columns in the other
        /// types.
        /// </summary>
        [Column("Jfsku", TypeName = "varchar")]
        [Required]
        public string Jfsku { get; set; }

        /// <summary>
        /// bit maps to bool, so FlagJfsku sends 1 for true and 0 for false.
        /// </summary>
        [Column("xFlag_Jfsku", TypeName = "bit")]
        [Required]
        public bool FlagJfsku { get; set; }
    }
}
