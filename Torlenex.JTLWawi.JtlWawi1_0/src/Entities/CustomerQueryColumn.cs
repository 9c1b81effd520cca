/*
 * Column layout row under a CustomerQueryUser: it places the result column SqlIndex at grid
 * position GridIndex with a given Width.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomerQueryColumn : EfBaseEntity
	{
		public int CustomerQueryColumnId { get; set; }
		public int CustomerQueryUserId { get; set; }
		public int SqlIndex { get; set; }
		public int GridIndex { get; set; }
		public int Width { get; set; }

		public virtual CustomerQueryUser CustomerQueryUser { get; set; }
	}
}
