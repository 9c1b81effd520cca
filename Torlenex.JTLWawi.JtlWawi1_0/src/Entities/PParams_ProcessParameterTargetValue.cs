/*
 * Entity for one stored target value. It is linked to a
 * PParams_ProcessParameterAssignmentTargetValueObjectType row by its id and navigation property,
 * and names the object it applies to by TargetValueObjectId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using JtlWawi1_0.Ef;

	public class PParams_ProcessParameterTargetValue : EfBaseEntity
	{
		public int ProcessParameterTargetValueId { get; set; } // ProcessParameterTargetValueId (Primary key)
		public int ProcessParameterAssignmentTargetValueObjectTypeId { get; set; } // ProcessParameterAssignmentTargetValueObjectTypeId
		public int TargetValueObjectId { get; set; } // TargetValueObjectId
		/// <summary>
		/// As with actual values, the value has nullable int, decimal, text, date-time offset and
		/// file-id columns, and this class does not check how many of them are set.
		/// </summary>
		public int? ValueInt { get; set; } // ValueInt
		public decimal? ValueDecimal { get; set; } // ValueDecimal
		public string ValueText { get; set; } // ValueText
		public DateTimeOffset? ValueDateTime { get; set; } // ValueDateTime
		public int? FileId { get; set; } // FileId
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual PParams_ProcessParameterAssignmentTargetValueObjectType PParams_ProcessParameterAssignmentTargetValueObjectType { get; set; } // FK_PPARAMS_ProcessParameterTargetValue_PPARAMS_ProcessParameterAssignmentTargetValueObjectType
	}
}
