/*
 * Describes one row of subset.TYPE_spBestellungSubsets: a kSubset key, an nWarenEingangIndex, an
 * optional kPicklistePos, an fQuantity, an fSubsetFactor and a cSubsetNumber.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spBestellungSubsets", Schema = "subset")]
	public class subset_TypeSpBestellungSubset
	{
		[Required]
		[Column("kSubset", TypeName = "int")]
		public Int32 SubsetId { get; set; }

		[Required]
		[Column("nWarenEingangIndex", TypeName = "int")]
		public Int32 WarenEingangIndex { get; set; }

		/// <summary>
		/// The only nullable column; every other property in this row is Required.
		/// </summary>
		[Column("kPicklistePos", TypeName = "int")]
		public Int32? PicklistePosId { get; set; }

		[Required]
		[Column("fQuantity", TypeName = "decimal")]
		public Decimal Quantity { get; set; }

		[Required]
		[Column("fSubsetFactor", TypeName = "decimal")]
		public Decimal SubsetFactor { get; set; }

		/// <summary>
		/// Required on a string rejects null and, by default, empty or whitespace-only text during
		/// validation.
		/// </summary>
		[Required]
		[Column("cSubsetNumber", TypeName = "nvarchar")]
		public String SubsetNumber { get; set; }
	}
}
