/*
 * Maps an IMAP mail record identified by a bigint UniqueId within the
 * Ticketsystem_EingangskanalEmail given by EingangskanalEmailId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Ticketsystem_AbgerufeneEmailsImap : EfBaseEntity
	{
		public int AbgerufeneEmailsImapId { get; set; } // pkId (int)
		public long UniqueId { get; set; } // (bigint)
		public int EingangskanalEmailId { get; set; } // kEingangskanalEmail (int)
		/// <summary>
		/// Nullable, so a record can exist without a linked Ticketsystem_Nachricht.
		/// </summary>
		public int? NachrichtId { get; set; } // kNachricht (int)

		public virtual Ticketsystem_EingangskanalEmail Ticketsystem_EingangskanalEmail { get; set; }
		public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
	}
}
