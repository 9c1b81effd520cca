/*
 * Maps a user's link to a ticket, given by BenutzerId and TicketId. It can also point to one
 * message, note or phone call.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Ticketsystem_AgentAngeseheneTicket : EfBaseEntity
	{
		public int AgentAngeseheneTicketsId { get; set; } // kAgentAngeseheneTickets (int)
		public int TicketId { get; set; } // kTicket (int)
		public int? NachrichtId { get; set; } // kNachricht (int)
		public int? NotizId { get; set; } // kNotiz (int)
		/// <summary>
		/// Unlike the ticket, message, note and phone call ids, this id has no navigation property
		/// in this class.
		/// </summary>
		public int BenutzerId { get; set; } // kBenutzer (int)
		public byte[] Rowversion { get; set; } // (timestamp)
		/// <summary>
		/// Nullable like NachrichtId and NotizId; the Ticketsystem_Telefonat navigation resolves
		/// only when it holds a value.
		/// </summary>
		public int? TelefonatId { get; set; } // kTelefonat (int)

		public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
		public virtual Ticketsystem_Notiz Ticketsystem_Notiz { get; set; }
		public virtual Ticketsystem_Telefonat Ticketsystem_Telefonat { get; set; }
		public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; }
	}
}
