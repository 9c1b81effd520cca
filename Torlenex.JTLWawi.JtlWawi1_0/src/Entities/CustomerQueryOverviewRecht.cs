/*
 * Link row pairing a CustomerQueryOverviewId with a RechtBenutzerGruppeId, with a navigation to
 * the overview.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomerQueryOverviewRecht : EfBaseEntity
	{
		public int CustomerQueryOverviewId { get; set; }
		public int RechtBenutzerGruppeId { get; set; }
		public virtual CustomerQueryOverview CustomerQueryOverview { get; set; }
	}
}
