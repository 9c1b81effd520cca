/*
 * Describes one row of SCX.TYPE_OfferId holding a single bigint OfferId, hence Int64 rather than
 * Int32.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_OfferId", Schema = "SCX")]
	public class SCX_TypeOfferId
	{
		[Required]
		[Column("OfferId", TypeName = "bigint")]
		public Int64 OfferId { get; set; }
	}
}
