namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameterAssignment : EfBaseEntity
	{
		public int ProcessParameterAssignmentId { get; set; } // ProcessParameterAssignmentId (Primary key)
		public int ProcessParameterId { get; set; } // ProcessParameterId
		public int AssignmentObjectId { get; set; } // AssignmentObjectId
		public int UsageType { get; set; } // UsageType
		public int? ProcessParameterActualValueObjectTypeId { get; set; } // ProcessParameterActualValueObjectTypeId
		public bool IsActualValueRequired { get; set; } // IsActualValueRequired
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameterActualValue> PParams_ProcessParameterActualValues { get; set; } // PPARAMS_ProcessParameterActualValue.FK_PPARAMS_ProcessParameterActualValue_PPARAMS_ProcessParameterAssignment
		public virtual ICollection<PParams_ProcessParameterAssignmentTargetValueObjectType> PParams_ProcessParameterAssignmentTargetValueObjectTypes { get; set; } // PPARAMS_ProcessParameterAssignmentTargetValueObjectType.FK_PPARAMS_ProcessParameterAssignmentTargetValueObjectType_PPARAMS_ProcessParameterAssignment

		// Foreign keys
		public virtual PParams_ProcessParameter PParams_ProcessParameter { get; set; } // FK_PPARAMS_ProcessParameterAssignment_PPARAMS_ProcessParameter
		public virtual PParams_ProcessParameterActualValueObjectType PParams_ProcessParameterActualValueObjectType { get; set; } // FK_PPARAMS_ProcessParameterAssignment_PPARAMS_ProcessParameterActualValueObjectType

		public PParams_ProcessParameterAssignment()
		{
			IsActualValueRequired = false;
			PParams_ProcessParameterActualValues = new System.Collections.Generic.HashSet<PParams_ProcessParameterActualValue>();
			PParams_ProcessParameterAssignmentTargetValueObjectTypes = new System.Collections.Generic.HashSet<PParams_ProcessParameterAssignmentTargetValueObjectType>();
		}
	}
}
