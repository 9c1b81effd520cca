namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameterAssignmentTargetValueObjectType : EfBaseEntity
	{
		public int ProcessParameterAssignmentTargetValueObjectTypeId { get; set; } // ProcessParameterAssignmentTargetValueObjectTypeId (Primary key)
		public int ProcessParameterAssignmentId { get; set; } // ProcessParameterAssignmentId
		public int ProcessParameterTargetValueObjectTypeId { get; set; } // ProcessParameterTargetValueObjectTypeId
		public bool IsTargetValueRequired { get; set; } // IsTargetValueRequired
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameterTargetValue> PParams_ProcessParameterTargetValues { get; set; } // PPARAMS_ProcessParameterTargetValue.FK_PPARAMS_ProcessParameterTargetValue_PPARAMS_ProcessParameterAssignmentTargetValueObjectType

		// Foreign keys
		public virtual PParams_ProcessParameterAssignment PParams_ProcessParameterAssignment { get; set; } // FK_PPARAMS_ProcessParameterAssignmentTargetValueObjectType_PPARAMS_ProcessParameterAssignment
		public virtual PParams_ProcessParameterTargetValueObjectType PParams_ProcessParameterTargetValueObjectType { get; set; } // FK_PPARAMS_ProcessParameterAssignmentTargetValueObjectType_PPARAMS_ProcessParameterTargetValueObjectType

		public PParams_ProcessParameterAssignmentTargetValueObjectType()
		{
			IsTargetValueRequired = false;
			PParams_ProcessParameterTargetValues = new System.Collections.Generic.HashSet<PParams_ProcessParameterTargetValue>();
		}
	}
}
