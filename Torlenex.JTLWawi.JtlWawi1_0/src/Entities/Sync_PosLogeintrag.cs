/*
 * Maps one entry of the Pos log under a Sync_SyncLogsitzung. Besides the shared severity, message
 * and call type, it keeps a JSON payload, a subshop id and an optional limit.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_PosLogeintrag : EfBaseEntity
	{
		public int PosLogeintragId { get; set; } // pkId (int)
		public int SyncLogsitzungId { get; set; } // kSyncLogsitzung (int)
		public DateTime Zeitpunkt { get; set; } // (datetime)
		public byte Schweregrad { get; set; } // (tinyint)
		/// <summary>
		/// nvarchar(-1) means nvarchar(max), so the payload has no length cap.
		/// </summary>
		public string Json { get; set; } // (nvarchar(-1))
		public int? ShopId { get; set; } // (int)
		public int? ShopSubshopId { get; set; } // (int)
		public string Meldung { get; set; } // (nvarchar(-1))
		public int? Limit { get; set; } // (int)
		public byte CallType { get; set; } // (tinyint)

		public virtual Sync_SyncLogsitzung Sync_SyncLogsitzung { get; set; }
	}
}
