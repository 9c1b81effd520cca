/*
 * Maps a tracking record for an entity by id and type, with a sync type and optional created and
 * modified times. LastChanged is a timestamp column that the database maintains.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Sync_EntityTracking : EfBaseEntity
    {
        public int EntityId { get; set; } // kId (int)
        public byte EntityType { get; set; } // (tinyint)
        public byte SyncType { get; set; } // (tinyint)
        public DateTime? Created { get; set; } // (datetime)
        public DateTime? LastModified { get; set; } // (datetime)
        public byte[] LastChanged { get; set; } // (timestamp)
    }
}
