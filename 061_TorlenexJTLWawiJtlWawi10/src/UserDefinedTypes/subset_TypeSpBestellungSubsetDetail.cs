/*
 * Describes one row of subset.TYPE_spBestellungSubsetDetails: for each kSubset and kDimension it
 * holds fValue and fGroundValue, with an optional kMassEinheit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spBestellungSubsetDetails", Schema = "subset")]
	public class subset_TypeSpBestellungSubsetDetail
	{
		[Required]
		[Column("kSubset", TypeName = "int")]
		public Int32 SubsetId { get; set; }

		[Required]
		[Column("kDimension", TypeName = "int")]
		public Int32 DimensionId { get; set; }

		[Required]
		[Column("fValue", TypeName = "decimal")]
		public Decimal Value { get; set; }

		[Required]
		[Column("fGroundValue", TypeName = "decimal")]
		public Decimal GroundValue { get; set; }

		/// <summary>
		/// Left null when no kMassEinheit applies; the four columns above are Required and
		/// non-nullable.
		/// </summary>
		[Column("kMassEinheit", TypeName = "int")]
		public Int32? MassEinheitId { get; set; }
	}
}
