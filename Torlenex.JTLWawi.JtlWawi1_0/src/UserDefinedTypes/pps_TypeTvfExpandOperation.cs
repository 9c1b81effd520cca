/*
 * Describes one row of pps.TYPE_tvfExpandOperation holding a single nullable kOperation key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tvfExpandOperation", Schema = "pps")]
	public class pps_TypeTvfExpandOperation
	{
		[Column("kOperation", TypeName = "int")]
		public Int32? OperationId { get; set; }
	}
}
