namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class PParams_ProcessParameterGroup : EfBaseEntity
	{
		public int ProcessParameterGroupId { get; set; } // ProcessParameterGroupId (Primary key)
		public System.Guid AssignmentObjectType { get; set; } // AssignmentObjectType
		public string InternalDescription { get; set; } // InternalDescription
		public byte[] Rowversion { get; set; } // Rowversion

		public virtual ICollection<PParams_ProcessParameter> PParams_ProcessParameters { get; set; } // PPARAMS_ProcessParameter.FK_PPARAMS_ProcessParameter_PPARAMS_ProcessParameterGroup
		public virtual ICollection<PParams_ProcessParameterGroupLanguage> PParams_ProcessParameterGroupLanguages { get; set; } // PPARAMS_ProcessParameterGroupLanguage.FK_PPARAMS_ProcessParameterGroupLanguage_PPARAMS_ProcessParameterGroup

		public PParams_ProcessParameterGroup()
		{
			PParams_ProcessParameters = new System.Collections.Generic.HashSet<PParams_ProcessParameter>();
			PParams_ProcessParameterGroupLanguages = new System.Collections.Generic.HashSet<PParams_ProcessParameterGroupLanguage>();
		}
	}
}
