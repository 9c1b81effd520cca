/*
 * Describes one row of pps.TYPE_tvfExpandItem pairing a nullable kArtikel key with a nullable
 * decimal nQuantity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tvfExpandItem", Schema = "pps")]
	public class pps_TypeTvfExpandItem
	{
		[Column("kArtikel", TypeName = "int")]
		public Int32? ArtikelId { get; set; }

		[Column("nQuantity", TypeName = "decimal")]
		public Decimal? Quantity { get; set; }
	}
}
