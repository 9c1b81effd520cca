/*
 * Entity holding the Name of a process parameter group for one SpracheId. Its key combines
 * ProcessParameterGroupId and SpracheId, so a group has at most one row per SpracheId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class PParams_ProcessParameterGroupLanguage : EfBaseEntity
	{
		public int ProcessParameterGroupId { get; set; } // ProcessParameterGroupId (Primary key)
		public int SpracheId { get; set; } // SpracheId (Primary key)
		public string Name { get; set; } // Name
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual PParams_ProcessParameterGroup PParams_ProcessParameterGroup { get; set; } // FK_PPARAMS_ProcessParameterGroupLanguage_PPARAMS_ProcessParameterGroup
	}
}
