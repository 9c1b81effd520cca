/*
 * Describes one row of Steuern.TYPE_spRechnungAnlegen with a single nullable kRechnung key, so a
 * row may hold no value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungAnlegen", Schema = "Steuern")]
	public class Steuern_TypeSpRechnungAnlegen
	{
		[Column("kRechnung", TypeName = "int")]
		public Int32? RechnungId { get; set; }
	}
}
