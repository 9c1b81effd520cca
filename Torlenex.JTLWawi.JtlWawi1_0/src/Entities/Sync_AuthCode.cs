/*
 * Maps a named auth token row with an optional tenant id and a tinyint status that the constructor
 * starts at 0.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_AuthCode : EfBaseEntity
	{
		public Sync_AuthCode()
		{
			Status = 0;
		}

		public int AuthCodeId { get; set; } // pkId (int)
		public string Name { get; set; } // (nvarchar(75))
		public string AuthToken { get; set; } // (nvarchar(50))
		public int? MandantId { get; set; } // (int)
		public byte Status { get; set; } // (tinyint)
	}
}
