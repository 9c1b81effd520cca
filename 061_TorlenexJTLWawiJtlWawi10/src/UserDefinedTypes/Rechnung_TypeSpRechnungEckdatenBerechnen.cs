/*
 * Describes one row of Rechnung.TYPE_spRechnungEckdatenBerechnen holding a single nullable int
 * key, so a row may carry no kRechnung value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungEckdatenBerechnen", Schema = "Rechnung")]
	public class Rechnung_TypeSpRechnungEckdatenBerechnen
	{
		[Column("kRechnung", TypeName = "int")]
		public Int32? RechnungId { get; set; }
	}
}
