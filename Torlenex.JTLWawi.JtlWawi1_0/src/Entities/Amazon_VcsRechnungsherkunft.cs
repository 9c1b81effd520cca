/*
 * Record linking a user ID and order ID to a single-byte VcsTyp, built on EfBaseEntity.
 */
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsRechnungsherkunft : EfBaseEntity
	{
		public int UserId { get; set; }
		public string OrderId { get; set; }
		public byte VcsTyp { get; set; }

	}
}
