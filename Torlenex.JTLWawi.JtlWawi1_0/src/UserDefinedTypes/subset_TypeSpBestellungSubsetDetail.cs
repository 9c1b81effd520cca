/*
 * Row shape for TYPE_spBestellungSubsetDetails in schema subset. It holds a kSubset and kDimension
 * key pair with fValue and fGroundValue decimals, plus an optional kMassEinheit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spBestellungSubsetDetails", Schema = "subset")]
    public class subset_TypeSpBestellungSubsetDetail
    {
        [Required]
        [Column("kSubset", TypeName = "int")]
        public int SubsetId { get; set; }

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
        /// This is the only nullable column: a row without kMassEinheit carries null here, while
        /// the required decimals default to 0m.
        /// </summary>
        [Column("kMassEinheit", TypeName = "int")]
        public int? MassEinheitId { get; set; }
    }
}
