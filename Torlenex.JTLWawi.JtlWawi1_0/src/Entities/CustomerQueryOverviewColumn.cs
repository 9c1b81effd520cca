/*
 * Column layout row tied to a CustomerQueryOverview and a plain UserId, mapping SqlIndex to
 * GridIndex with a Width; unlike CustomerQueryColumn it has no user navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomerQueryOverviewColumn : EfBaseEntity
	{
		public int CustomerQueryOverviewId { get; set; }
		public int UserId { get; set; }
		public int SqlIndex { get; set; }
		public int GridIndex { get; set; }
		public int Width { get; set; }

		public virtual CustomerQueryOverview CustomerQueryOverview { get; set; }
	}
}
