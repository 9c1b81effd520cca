/*
 * Links a base ticket to another ticket and records when and by which user id. Its two navigations
 * match the ticket's Ticketsystem_TicketRelations_KBasisticket and
 * Ticketsystem_TicketRelations_KVerknuepftesTicket collections.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_TicketRelation : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketRelationId { get; set; } // TicketRelation.ID (Primary key)
        public int BasisticketId { get; set; } // BasisticketId
        public int VerknuepftesTicketId { get; set; } // VerknuepftesTicketId
        public DateTime Erstelldatum { get; set; } // Erstelldatum
        public int BenutzerId { get; set; } // BenutzerId
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket_KBasisticket { get; set; } // FK_Ticketsystem_TicketRelation_Ticket
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket_KVerknuepftesTicket { get; set; } // FK_Ticketsystem_TicketRelation_Ticket1
    }
}
