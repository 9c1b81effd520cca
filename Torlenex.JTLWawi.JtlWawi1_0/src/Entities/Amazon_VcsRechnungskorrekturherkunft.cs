/*
 * Same members as Amazon_VcsRechnungsherkunft: a user ID, an order ID and a single-byte VcsTyp, on
 * EfBaseEntity.
 */
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsRechnungskorrekturherkunft : EfBaseEntity
	{
		public int UserId { get; set; }
		public string OrderId { get; set; }
		public byte VcsTyp { get; set; }

	}
}
