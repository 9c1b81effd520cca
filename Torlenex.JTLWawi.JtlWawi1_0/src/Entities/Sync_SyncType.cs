/*
 * Maps a sync type row: id, a name of up to 100 characters and a description of any length.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_SyncType : EfBaseEntity
	{
		public int SyncTypeId { get; set; } // kSyncType (int)
		public string Name { get; set; } // (nvarchar(100))
		public string Beschreibung { get; set; } // (nvarchar(-1))
	}
}
