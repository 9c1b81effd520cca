/*
 * Maps a row holding a host name, a process id and a non-nullable Lock time, keyed by
 * AktiverEmailAbgleichId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Ticketsystem_AktiverAbgleich : EfBaseEntity
	{
		public int AktiverEmailAbgleichId { get; set; } // pkId (int)
		public string Hostname { get; set; } // (nvarchar(255))
		public DateTime Lock { get; set; } // (datetime)
		public int ProcessId { get; set; } // (int)
	}
}
