/*
 * Maps one DbeS log entry with the same columns as the connector entries, collected in
 * Sync_DbeSLogeintrags of its Sync_SyncLogsitzung.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_DbeSLogeintrag : EfBaseEntity
	{
		public int DbeSLogeintragId { get; set; } // pkId (int)
		/// <summary>
		/// Must hold an existing Sync_SyncLogsitzung key for the navigation below to resolve.
		/// </summary>
		public int SyncLogsitzungId { get; set; } // kSyncLogsitzung (int)
		public DateTime Zeitpunkt { get; set; } // (datetime)
		public byte Schweregrad { get; set; } // (tinyint)
		public int? ShopId { get; set; } // (int)
		public string Meldung { get; set; } // (nvarchar(-1))
		public byte CallType { get; set; } // (tinyint)
		public string ExtendedMessage { get; set; } // (nvarchar(-1))

		public virtual Sync_SyncLogsitzung Sync_SyncLogsitzung { get; set; }
	}
}
