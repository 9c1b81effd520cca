/*
 * Maps a user-ticket pair with the time Zeitpunkt, linked to Ticketsystem_Ticket through TicketId;
 * the user id has no navigation.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Ticketsystem_AgentLiestTicket : EfBaseEntity
	{
		public int AgentLiestTicketId { get; set; } // kAgentLiestTicket (int)
		public int TicketId { get; set; } // kTicket (int)
		public int BenutzerId { get; set; } // kBenutzer (int)
		public DateTime Zeitpunkt { get; set; } // (datetime)

		public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; }
	}
}
