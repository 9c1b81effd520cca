/*
 * Maps a row holding an IP string and a database-maintained timestamp.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Synch : EfBaseEntity
	{
		public string Ip { get; set; } // (nvarchar)
		public byte[] Rowversion { get; set; } // (timestamp)
	}
}
