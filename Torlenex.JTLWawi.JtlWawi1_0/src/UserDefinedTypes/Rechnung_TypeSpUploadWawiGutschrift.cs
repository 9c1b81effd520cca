/*
 * Describes one row of Rechnung.TYPE_spUploadWawiGutschrift carrying one Required, non-nullable
 * kGutschrift key, which is 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spUploadWawiGutschrift", Schema = "Rechnung")]
	public class Rechnung_TypeSpUploadWawiGutschrift
	{
		[Required]
		[Column("kGutschrift", TypeName = "int")]
		public Int32 GutschriftId { get; set; }
	}
}
