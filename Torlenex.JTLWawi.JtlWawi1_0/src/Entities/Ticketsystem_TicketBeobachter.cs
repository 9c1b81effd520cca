/*
 * Records that the user given by BenutzerId watches a ticket. Each row joins one
 * Ticketsystem_Ticket to one user id, and only the ticket side has a navigation property.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_TicketBeobachter : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketBeobachterId { get; set; } // TicketBeobachter.ID (Primary key)
        public int TicketId { get; set; } // TicketId
        public int BenutzerId { get; set; } // BenutzerId
        /// <summary>
        /// Database-maintained version that changes whenever the row is updated.
        /// </summary>
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        // Foreign keys

        /// <summary>
        /// Parent Ticketsystem_Ticket pointed by [TicketBeobachter].([TicketId]) (FK_Ticketsystem_TicketBeobachter_Ticket)
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; } // FK_Ticketsystem_TicketBeobachter_Ticket
    }
}
