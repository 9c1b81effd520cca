/*
 * Describes one row of table type Rechnung.TYPE_spCanCREATERechnung through the Table and Column
 * attributes, pairing a kAuftragPosition key with an fAnzahl quantity; both may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spCanCREATERechnung", Schema = "Rechnung")]
	public class Rechnung_TypeSpCanCreateRechnung
	{
		[Column("kAuftragPosition", TypeName = "int")]
		public Int32? AuftragPositionId { get; set; }

		[Column("fAnzahl", TypeName = "decimal")]
		public Decimal? Anzahl { get; set; }
	}
}
