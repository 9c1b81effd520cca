/*
 * Describes one row of Steuern.TYPE_spRechnungAnlegenLieferscheinPositionen, linking a
 * kRechnungPosition to a kLieferscheinPosition together with the quantity fAnzahlAufRechnung.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungAnlegenLieferscheinPositionen", Schema = "Steuern")]
	public class Steuern_TypeSpRechnungAnlegenLieferscheinPositionen
	{
		[Required]
		[Column("kRechnungPosition", TypeName = "int")]
		public Int32 RechnungPositionId { get; set; }

		[Required]
		[Column("kLieferscheinPosition", TypeName = "int")]
		public Int32 LieferscheinPositionId { get; set; }

		/// <summary>
		/// Decimal, not Decimal?, so this column always has a value; an unset property holds 0 and
		/// still satisfies Required.
		/// </summary>
		[Required]
		[Column("fAnzahlAufRechnung", TypeName = "decimal")]
		public Decimal AnzahlAufRechnung { get; set; }
	}
}
