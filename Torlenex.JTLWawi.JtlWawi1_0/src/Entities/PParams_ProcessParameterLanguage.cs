/*
 * Entity holding the Name of a process parameter for one SpracheId. The key pairs
 * ProcessParameterId with SpracheId, so each parameter has at most one row per SpracheId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class PParams_ProcessParameterLanguage : EfBaseEntity
	{
		public int ProcessParameterId { get; set; } // ProcessParameterId (Primary key)
		public int SpracheId { get; set; } // SpracheId (Primary key)
		public string Name { get; set; } // Name
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual PParams_ProcessParameter PParams_ProcessParameter { get; set; } // FK_PPARAMS_ProcessParameterLanguage_PPARAMS_ProcessParameter
	}
}
