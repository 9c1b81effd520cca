/*
 * Describes one row of Steuern.TYPE_spRechnungskorrekturAnlegen pairing a kGutschrift key with a
 * kNewRechnung key; both are non-nullable ints, so neither can be null, only 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungskorrekturAnlegen", Schema = "Steuern")]
	public class Steuern_TypeSpRechnungskorrekturAnlegen
	{
		[Required]
		[Column("kGutschrift", TypeName = "int")]
		public Int32 GutschriftId { get; set; }

		[Required]
		[Column("kNewRechnung", TypeName = "int")]
		public Int32 NewRechnungId { get; set; }
	}
}
