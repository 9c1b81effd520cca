namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameterTargetValueObjectType : EfBaseEntity
	{
		public int ProcessParameterTargetValueObjectTypeId { get; set; } // ProcessParameterTargetValueObjectTypeId (Primary key)
		public int ProcessParameterId { get; set; } // ProcessParameterId
		public System.Guid TargetValueObjectType { get; set; } // TargetValueObjectType
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameterAssignmentTargetValueObjectType> PParams_ProcessParameterAssignmentTargetValueObjectTypes { get; set; } // PPARAMS_ProcessParameterAssignmentTargetValueObjectType.FK_PPARAMS_ProcessParameterAssignmentTargetValueObjectType_PPARAMS_ProcessParameterTargetValueObjectType

		// Foreign keys
		public virtual PParams_ProcessParameter PParams_ProcessParameter { get; set; } // FK_PPARAMS_ProcessParameterTargetValueObjectType_PPARAMS_ProcessParameter

		public PParams_ProcessParameterTargetValueObjectType()
		{
			PParams_ProcessParameterAssignmentTargetValueObjectTypes = new System.Collections.Generic.HashSet<PParams_ProcessParameterAssignmentTargetValueObjectType>();
		}
	}
}
