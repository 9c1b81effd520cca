/*
 * Describes one row of Rechnung.TYPE_spRechnungenStornieren holding one kRechnung key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungenStornieren", Schema = "Rechnung")]
	public class Rechnung_TypeSpRechnungenStornieren
	{
		/// <summary>
		/// Required never rejects a non-nullable Int32 because it is never null, so an unset key is
		/// 0 and still passes validation.
		/// </summary>
		[Required]
		[Column("kRechnung", TypeName = "int")]
		public Int32 RechnungId { get; set; }
	}
}
