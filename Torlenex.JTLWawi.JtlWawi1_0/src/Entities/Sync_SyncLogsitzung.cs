using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// Sync_SyncLogsitzung
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public partial class Sync_SyncLogsitzung : EfBaseEntity
	{
		public Sync_SyncLogsitzung()
		{
			Sync_ConnectorLogeintrags = new HashSet<Sync_ConnectorLogeintrag>();
			Sync_DbeSLogeintrags = new HashSet<Sync_DbeSLogeintrag>();
			Sync_PosLogeintrags = new HashSet<Sync_PosLogeintrag>();
			Sync_ScxLogeintrags = new HashSet<Sync_ScxLogeintrag>();
		}

		public int SyncLogsitzungId { get; set; } // pkId (int)
		public int Typ { get; set; } // (int)
		public int BenutzerId { get; set; } // kBenutzer (int)
		public string Rechnername { get; set; } // (nvarchar(100))
		public DateTime Start { get; set; } // (datetime)
		public DateTime? Ende { get; set; } // (datetime)
		public byte? Status { get; set; } // (tinyint)
		public string StatusMeldung { get; set; } // (varchar(500))

		public virtual ICollection<Sync_ConnectorLogeintrag> Sync_ConnectorLogeintrags { get; set; } // Sync_ConnectorLogeintrag.FK_Sync_ConnectorL_kSyncLogsitzung_Sync_Sync
		public virtual ICollection<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; } // Sync_DbeSLogeintrag.FK_Sync_DbeSLoge_kSyncLogsitzung_Sync_Sync
		public virtual ICollection<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; } // Sync_PosLogeintrag.FK_Sync_PosLogei_kSyncLogsitzung_Sync_Sync
		public virtual ICollection<Sync_ScxLogeintrag> Sync_ScxLogeintrags { get; set; } // Sync_ScxLogeintrag.FK_Sync_ScxLogei_kSyncLogsitzung_Sync_Sync
	}
}
