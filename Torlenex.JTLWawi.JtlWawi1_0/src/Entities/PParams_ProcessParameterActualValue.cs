/*
 * Entity for one stored actual value of a process parameter. It is tied to an assignment through
 * ProcessParameterAssignmentId and the PParams_ProcessParameterAssignment navigation property.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using JtlWawi1_0.Ef;

	public class PParams_ProcessParameterActualValue : EfBaseEntity
	{
		public int ProcessParameterActualValueId { get; set; } // ProcessParameterActualValueId (Primary key)
		public int ProcessParameterAssignmentId { get; set; } // ProcessParameterAssignmentId
		public int ProcessParameterActualValueObjectId { get; set; } // ProcessParameterActualValueObjectId
		/// <summary>
		/// The value has nullable int, decimal, text, date-time offset and file-id columns, and
		/// nothing in this class checks how many of them are set.
		/// </summary>
		public int? ValueInt { get; set; } // ValueInt
		public decimal? ValueDecimal { get; set; } // ValueDecimal
		public string ValueText { get; set; } // ValueText
		public DateTimeOffset? ValueDateTime { get; set; } // ValueDateTime
		public int? FileId { get; set; } // FileId
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual PParams_ProcessParameterAssignment PParams_ProcessParameterAssignment { get; set; } // FK_PPARAMS_ProcessParameterActualValue_PPARAMS_ProcessParameterAssignment
	}
}
