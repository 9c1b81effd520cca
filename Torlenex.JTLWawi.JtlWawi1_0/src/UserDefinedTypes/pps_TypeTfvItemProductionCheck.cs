/*
 * Describes one row of pps.TYPE_tfvItemProductionCheck holding a single nullable kArtikel key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tfvItemProductionCheck", Schema = "pps")]
	public class pps_TypeTfvItemProductionCheck
	{
		[Column("kArtikel", TypeName = "int")]
		public Int32? ArtikelId { get; set; }
	}
}
