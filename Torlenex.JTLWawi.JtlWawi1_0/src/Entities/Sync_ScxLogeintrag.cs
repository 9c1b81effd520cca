/*
 * Maps one entry of the Scx log under a Sync_SyncLogsitzung. It has an extended message and a
 * tinyint ErweiterterInhalt that the constructor starts at 0.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_ScxLogeintrag : EfBaseEntity
	{
		public Sync_ScxLogeintrag()
		{
			ErweiterterInhalt = 0;
		}

		public int ScxLogeintragId { get; set; } // pkId (int)
		public int SyncLogsitzungId { get; set; } // kSyncLogsitzung (int)
		public DateTime Zeitpunkt { get; set; } // (datetime)
		public byte Schweregrad { get; set; } // (tinyint)
		public int? ShopId { get; set; } // (int)
		public string Meldung { get; set; } // (nvarchar(-1))
		public byte CallType { get; set; } // (tinyint)
		public string ErweiterteMeldung { get; set; } // (nvarchar(-1))
		/// <summary>
		/// A byte, not a bool, so any value from 0 to 255 fits; a new entry saved without setting
		/// it writes 0.
		/// </summary>
		public byte ErweiterterInhalt { get; set; } // (tinyint)

		public virtual Sync_SyncLogsitzung Sync_SyncLogsitzung { get; set; }
	}
}
