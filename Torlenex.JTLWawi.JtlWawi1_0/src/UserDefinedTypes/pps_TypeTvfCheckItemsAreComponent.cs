/*
 * Describes one row of pps.TYPE_tvfCheckItemsAreComponents holding a single nullable kArtikel key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tvfCheckItemsAreComponents", Schema = "pps")]
	public class pps_TypeTvfCheckItemsAreComponent
	{
		[Column("kArtikel", TypeName = "int")]
		public Int32? ArtikelId { get; set; }
	}
}
