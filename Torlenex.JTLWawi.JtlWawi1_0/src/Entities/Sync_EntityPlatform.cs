/*
 * Maps a per-shop record for an entity, identified by EntityId and EntityType. It has optional
 * Active and Inactive times and a timestamp column LastChanged.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_EntityPlatform : EfBaseEntity
	{
		public int EntityId { get; set; } // kId (int)
		public byte EntityType { get; set; } // (tinyint)
		public int ShopId { get; set; } // kShop (int)
		public DateTime? Active { get; set; } // (datetime)
		public DateTime? Inactive { get; set; } // (datetime)
		public byte[] LastChanged { get; set; } // (timestamp)
	}
}
