/*
 * Describes one row of subset.TYPE_tvfSubsetStock with nullable kWarenLagerEingang and kDimension
 * keys and a nullable uniqueidentifier kId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_tvfSubsetStock", Schema = "subset")]
	public class subset_TypeTvfSubsetStock
	{
		[Column("kWarenLagerEingang", TypeName = "int")]
		public Int32? WarenLagerEingangId { get; set; }

		[Column("kDimension", TypeName = "int")]
		public Int32? DimensionId { get; set; }

		/// <summary>
		/// Guid? maps the uniqueidentifier column, and null stands for no value.
		/// </summary>
		[Column("kId", TypeName = "uniqueidentifier")]
		public Guid? Id { get; set; }
	}
}
