/*
 * Describes one row of subset.TYPE_tvfGetSubsetStock holding a single nullable kArtikel key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tvfGetSubsetStock", Schema = "subset")]
	public class subset_TypeTvfGetSubsetStock
	{
		[Column("kArtikel", TypeName = "int")]
		public Int32? ArtikelId { get; set; }
	}
}
