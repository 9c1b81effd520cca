/*
 * Describes one row of Steuern.TYPE_spRechnungskorrekturAnlegenPositionsmapping, mapping each
 * kRechnungPosition to a kNewRechnungPosition.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spRechnungskorrekturAnlegenPositionsmapping", Schema = "Steuern")]
	public class Steuern_TypeSpRechnungskorrekturAnlegenPositionsmapping
	{
		[Required]
		[Column("kRechnungPosition", TypeName = "int")]
		public Int32 RechnungPositionId { get; set; }

		/// <summary>
		/// Both keys are plain Int32, so a row whose mapping is unset carries 0 in each column
		/// rather than null.
		/// </summary>
		[Required]
		[Column("kNewRechnungPosition", TypeName = "int")]
		public Int32 NewRechnungPositionId { get; set; }
	}
}
