namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Status : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int StatusId { get; set; } // StatusId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public bool IsDefault { get; set; } // IsDefault

        // Reverse navigation

        /// <summary>
        /// Child Ticketsystem_AusgangskanalEmails where [Ticketsystem_AusgangskanalEmail].[StatusId] point to this entity (FK_Ticketsystem_AusgangskanalEmail_Status)
        /// </summary>
        public virtual ICollection<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; } // Ticketsystem_AusgangskanalEmail.FK_Ticketsystem_AusgangskanalEmail_Status

        /// <summary>
        /// Child Ticketsystem_EingangskanalEmails where [Ticketsystem_EingangskanalEmail].[K_StatusNeueAntwort] point to this entity (FK_Ticketsystem_EingangskanalEmail_Status_Antwort)
        /// </summary>
        public virtual ICollection<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails_KStatusNeueAntwort { get; set; } // Ticketsystem_EingangskanalEmail.FK_Ticketsystem_EingangskanalEmail_Status_Antwort

        /// <summary>
        /// Child Ticketsystem_EingangskanalEmails where [Ticketsystem_EingangskanalEmail].[K_StatusNeuesTicket] point to this entity (FK_Ticketsystem_EingangskanalEmail_Status_OPEN)
        /// </summary>
        public virtual ICollection<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails_KStatusNeuesTicket { get; set; } // Ticketsystem_EingangskanalEmail.FK_Ticketsystem_EingangskanalEmail_Status_OPEN

        /// <summary>
        /// Child Tickets where [Ticketsystem_Ticket].[StatusId] point to this entity (FK_Ticketsystem_Ticket_Status)
        /// </summary>
        public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket.FK_Ticketsystem_Ticket_Status

        public Ticketsystem_Status()
        {
            Ticketsystem_AusgangskanalEmails = new System.Collections.Generic.HashSet<Ticketsystem_AusgangskanalEmail>();
            Ticketsystem_EingangskanalEmails_KStatusNeueAntwort = new System.Collections.Generic.HashSet<Ticketsystem_EingangskanalEmail>();
            Ticketsystem_EingangskanalEmails_KStatusNeuesTicket = new System.Collections.Generic.HashSet<Ticketsystem_EingangskanalEmail>();
            Ticketsystem_Tickets = new System.Collections.Generic.HashSet<Ticketsystem_Ticket>();
        }
    }

}
