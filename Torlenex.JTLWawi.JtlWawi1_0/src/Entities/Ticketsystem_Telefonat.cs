namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Telefonat : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TelefonatId { get; set; } // Telefonat.ID (Primary key)
        public int TicketId { get; set; } // TicketId
        public int BenutzerId { get; set; } // BenutzerId
        public int Richtung { get; set; } // Richtung
        public string Telefonnummer { get; set; } // Telefonnummer (length: 255)
        public int FileHtmlInhaltId { get; set; } // FileHtmlInhaltId
        public DateTime Erstellung { get; set; } // Erstellung

        // Reverse navigation

        /// <summary>
        /// Child Ticketsystem_AgentAngeseheneTickets where [Ticketsystem_AgentAngeseheneTicket].[K_Telefonat] point to this entity (FK_Ticketsystem_AgentAngeseheneTicket_Telefonat)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; } // Ticketsystem_AgentAngeseheneTicket.FK_Ticketsystem_AgentAngeseheneTicket_Telefonat

        /// <summary>
        /// Child Ticketsystem_TelefonatAnhangs where [Ticketsystem_TelefonatAnhang].[TelefonatId] point to this entity (FK_Ticketsystem_TelefonatAnhang_Telefonat)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; } // Ticketsystem_TelefonatAnhang.FK_Ticketsystem_TelefonatAnhang_Telefonat

        // Foreign keys

        /// <summary>
        /// Parent File pointed by [Telefonat].([FileHtmlInhaltId]) (FK_Ticketsystem_Telefonat_KHtmlInhalt)
        /// </summary>
        public virtual File File { get; set; } // FK_Ticketsystem_Telefonat_KHtmlInhalt

        /// <summary>
        /// Parent Ticketsystem_Ticket pointed by [Ticketsystem_Telefonat].([TicketId]) (FK_Ticketsystem_Telefonat_Ticket)
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; } // FK_Ticketsystem_Telefonat_Ticket

        public Ticketsystem_Telefonat()
        {
            Ticketsystem_AgentAngeseheneTickets = new System.Collections.Generic.HashSet<Ticketsystem_AgentAngeseheneTicket>();
            Ticketsystem_TelefonatAnhangs = new System.Collections.Generic.HashSet<Ticketsystem_TelefonatAnhang>();
        }
    }

}
