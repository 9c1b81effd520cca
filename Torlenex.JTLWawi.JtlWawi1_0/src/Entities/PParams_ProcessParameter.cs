namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameter : EfBaseEntity
	{
		public int ProcessParameterId { get; set; } // ProcessParameterId (Primary key)
		public int ProcessParameterGroupId { get; set; } // ProcessParameterGroupId
		public string Id { get; set; } // Id
		public int ValueType { get; set; } // ValueType
		public string InternalDescription { get; set; } // InternalDescription
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameterActualValueObjectType> PParams_ProcessParameterActualValueObjectTypes { get; set; } // PPARAMS_ProcessParameterActualValueObjectType.FK_PPARAMS_ProcessParameterActualValueObjectType_PPARAMS_ProcessParameter
		public virtual ICollection<PParams_ProcessParameterAssignment> PParams_ProcessParameterAssignments { get; set; } // PPARAMS_ProcessParameterAssignment.FK_PPARAMS_ProcessParameterAssignment_PPARAMS_ProcessParameter
		public virtual ICollection<PParams_ProcessParameterLanguage> PParams_ProcessParameterLanguages { get; set; } // PPARAMS_ProcessParameterLanguage.FK_PPARAMS_ProcessParameterLanguage_PPARAMS_ProcessParameter
		public virtual ICollection<PParams_ProcessParameterTargetValueObjectType> PParams_ProcessParameterTargetValueObjectTypes { get; set; } // PPARAMS_ProcessParameterTargetValueObjectType.FK_PPARAMS_ProcessParameterTargetValueObjectType_PPARAMS_ProcessParameter

		// Foreign keys
		public virtual PParams_ProcessParameterGroup PParams_ProcessParameterGroup { get; set; } // FK_PPARAMS_ProcessParameter_PPARAMS_ProcessParameterGroup

		public PParams_ProcessParameter()
		{
			PParams_ProcessParameterActualValueObjectTypes = new System.Collections.Generic.HashSet<PParams_ProcessParameterActualValueObjectType>();
			PParams_ProcessParameterAssignments = new System.Collections.Generic.HashSet<PParams_ProcessParameterAssignment>();
			PParams_ProcessParameterLanguages = new System.Collections.Generic.HashSet<PParams_ProcessParameterLanguage>();
			PParams_ProcessParameterTargetValueObjectTypes = new System.Collections.Generic.HashSet<PParams_ProcessParameterTargetValueObjectType>();
		}
	}
}
