/*
 * Holds precomputed summary figures for one ticket: the message and attachment counts, the first
 * message's title, sender and content, and the direction and receipt time of the latest message.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_TicketEckdaten : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// Serves as both primary key and foreign key to Ticketsystem_Ticket, so each ticket has at
        /// most one summary row. This matches the single-valued Ticketsystem_TicketEckdaten
        /// property on the ticket.
        /// </summary>
        public int TicketId { get; set; } // TicketId (Primary key)
        public int AnzahlNachrichten { get; set; } // AnzahlNachrichten
        public int AnzahlAnhaenge { get; set; } // AnzahlAnhaenge
        public string InhaltErsteNachricht { get; set; } // InhaltErsteNachricht
        public int RichtungLetzteNachricht { get; set; } // RichtungLetzteNachricht
        public string TitelErsteNachricht { get; set; } // TitelErsteNachricht (length: 255)
        public string AbsenderErsteNachricht { get; set; } // AbsenderErsteNachricht (length: 255)
        public DateTime EmpfangLetzteNachricht { get; set; } // EmpfangLetzteNachricht

        // Foreign keys

        /// <summary>
        /// Parent Ticketsystem_Ticket pointed by [Ticketsystem_TicketEckdaten].([TicketId]) (FK_Ticketsystem_TicketEckdaten_Ticket)
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; } // FK_Ticketsystem_TicketEckdaten_Ticket
    }
}
