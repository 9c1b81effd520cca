/*
 * Row shape for TYPE_spBestellungSubsets in schema subset; the mapped name is plural while the
 * class name is singular. Every column is required except kPicklistePos, the only nullable one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spBestellungSubsets", Schema = "subset")]
    public class subset_TypeSpBestellungSubset
    {
        [Required]
        [Column("kSubset", TypeName = "int")]
        public int SubsetId { get; set; }

        [Required]
        [Column("nWarenEingangIndex", TypeName = "int")]
        public int WarenEingangIndex { get; set; }

        [Column("kPicklistePos", TypeName = "int")]
        public int? PicklistePosId { get; set; }

        [Required]
        [Column("fQuantity", TypeName = "decimal")]
        public decimal Quantity { get; set; }

        [Required]
        [Column("fSubsetFactor", TypeName = "decimal")]
        public decimal SubsetFactor { get; set; }

        /// <summary>
        /// Required on a string rejects null and, by default, empty or whitespace-only text. The
        /// int and decimal fields above it cannot be rejected this way.
        /// </summary>
        [Required]
        [Column("cSubsetNumber", TypeName = "nvarchar")]
        public string SubsetNumber { get; set; }
    }
}
