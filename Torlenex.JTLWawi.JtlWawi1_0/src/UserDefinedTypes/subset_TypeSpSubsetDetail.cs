/*
 * Row shape for TYPE_spSubsetDetails in schema subset. It has the same columns as
 * TYPE_spBestellungSubsetDetails except kSubset, so rows carry no subset key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spSubsetDetails", Schema = "subset")]
    public class subset_TypeSpSubsetDetail
    {
        [Required]
        [Column("kDimension", TypeName = "int")]
        public int DimensionId { get; set; }

        [Required]
        [Column("fValue", TypeName = "decimal")]
        public decimal Value { get; set; }

        [Required]
        [Column("fGroundValue", TypeName = "decimal")]
        public decimal GroundValue { get; set; }

        /// <summary>
        /// This column is nullable, unlike the three required columns above it.
        /// </summary>
        [Column("kMassEinheit", TypeName = "int")]
        public int? MassEinheitId { get; set; }
    }
}
