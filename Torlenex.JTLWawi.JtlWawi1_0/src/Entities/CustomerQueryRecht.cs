/*
 * Link row pairing a CustomerQueryId with a RechtBenutzerGruppeId, with a navigation to its
 * CustomerQuery.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomerQueryRecht : EfBaseEntity
	{
		public int CustomerQueryId { get; set; }
		public int RechtBenutzerGruppeId { get; set; }
		public virtual CustomerQuery CustomerQuery { get; set; }
	}
}
