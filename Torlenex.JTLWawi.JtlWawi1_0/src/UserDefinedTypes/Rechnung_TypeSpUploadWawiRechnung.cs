/*
 * Describes one row of Rechnung.TYPE_spUploadWawiRechnung carrying one Required, non-nullable
 * kRechnung key, which is 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spUploadWawiRechnung", Schema = "Rechnung")]
	public class Rechnung_TypeSpUploadWawiRechnung
	{
		[Required]
		[Column("kRechnung", TypeName = "int")]
		public Int32 RechnungId { get; set; }
	}
}
