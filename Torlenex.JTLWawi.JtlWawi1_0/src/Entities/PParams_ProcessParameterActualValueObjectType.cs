namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameterActualValueObjectType : EfBaseEntity
	{
		public int ProcessParameterActualValueObjectTypeId { get; set; } // ProcessParameterActualValueObjectTypeId (Primary key)
		public int ProcessParameterId { get; set; } // ProcessParameterId
		public System.Guid ActualValueObjectType { get; set; } // ActualValueObjectType
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameterAssignment> PParams_ProcessParameterAssignments { get; set; } // PPARAMS_ProcessParameterAssignment.FK_PPARAMS_ProcessParameterAssignment_PPARAMS_ProcessParameterActualValueObjectType

		// Foreign keys
		public virtual PParams_ProcessParameter PParams_ProcessParameter { get; set; } // FK_PPARAMS_ProcessParameterActualValueObjectType_PPARAMS_ProcessParameter

		public PParams_ProcessParameterActualValueObjectType()
		{
			PParams_ProcessParameterAssignments = new System.Collections.Generic.HashSet<PParams_ProcessParameterAssignment>();
		}
	}
}
