/*
 * Counterpart of the IMAP record for POP3. It has the same channel and message links, but UniqueId
 * is a string of up to 95 characters instead of a bigint.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Ticketsystem_AbgerufeneEmailsPop3 : EfBaseEntity
	{
		public int AbgerufeneEmailsPop3Id { get; set; } // pkId (int)
		public string UniqueId { get; set; } // (nvarchar(95))
		public int EingangskanalEmailId { get; set; } // kEingangskanalEmail (int)
		/// <summary>
		/// Nullable, so a row may have no linked message.
		/// </summary>
		public int? NachrichtId { get; set; } // kNachricht (int)

		public virtual Ticketsystem_EingangskanalEmail Ticketsystem_EingangskanalEmail { get; set; }
		public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
	}
}
