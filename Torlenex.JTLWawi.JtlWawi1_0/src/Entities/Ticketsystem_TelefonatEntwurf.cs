namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_TelefonatEntwurf : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TelefonatEntwurfId { get; set; } // TelefonatEntwurf.ID (Primary key)
        public int TicketId { get; set; } // TicketId
        public int BenutzerId { get; set; } // BenutzerId
        public int Richtung { get; set; } // Richtung
        public string Telefonnummer { get; set; } // Telefonnummer (length: 255)
        public int FileHtmlInhaltId { get; set; } // FileHtmlInhaltId
        public DateTime Erstellung { get; set; } // Erstellung

        // Reverse navigation

        /// <summary>
        /// Child Ticketsystem_TelefonatEntwurfAnhangs where [Ticketsystem_TelefonatEntwurfAnhang].[TelefonatEntwurfId] point to this entity (FK_Ticketsystem_TelefonatEntwurfAnhang_TelefonatEntwurf)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; } // Ticketsystem_TelefonatEntwurfAnhang.FK_Ticketsystem_TelefonatEntwurfAnhang_TelefonatEntwurf

        // Foreign keys

        /// <summary>
        /// Parent File pointed by [TelefonatEntwurf].([FileHtmlInhaltId]) (FK_Ticketsystem_TelefonatEntwurf_KHtmlInhalt)
        /// </summary>
        public virtual File File { get; set; } // FK_Ticketsystem_TelefonatEntwurf_KHtmlInhalt

        /// <summary>
        /// Parent Ticketsystem_Ticket pointed by [Ticketsystem_TelefonatEntwurf].([TicketId]) (FK_Ticketsystem_TelefonatEntwurf_Ticket)
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; } // FK_Ticketsystem_TelefonatEntwurf_Ticket

        public Ticketsystem_TelefonatEntwurf()
        {
            Ticketsystem_TelefonatEntwurfAnhangs = new System.Collections.Generic.HashSet<Ticketsystem_TelefonatEntwurfAnhang>();
        }
    }

}
