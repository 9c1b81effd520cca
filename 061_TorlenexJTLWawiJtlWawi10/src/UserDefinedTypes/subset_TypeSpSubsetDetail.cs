/*
 * Describes one row of subset.TYPE_spSubsetDetails, with the same kDimension, fValue, fGroundValue
 * and optional kMassEinheit columns as TYPE_spBestellungSubsetDetails but without a kSubset key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spSubsetDetails", Schema = "subset")]
	public class subset_TypeSpSubsetDetail
	{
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
		/// The only nullable column of the row.
		/// </summary>
		[Column("kMassEinheit", TypeName = "int")]
		public Int32? MassEinheitId { get; set; }
	}
}
