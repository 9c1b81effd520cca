namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Ticket : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketId { get; set; } // TicketId (Primary key)
        public string EindeutigeId { get; set; } // EindeutigeId (length: 10)
        public int StatusId { get; set; } // StatusId
        public byte Prioritaet { get; set; } // Prioritaet
        public DateTime? Loesung { get; set; } // Loesung
        public DateTime? Aenderung { get; set; } // Aenderung
        public DateTime? Wiedervorlage { get; set; } // Wiedervorlage
        public DateTime? FaelligAm { get; set; } // FaelligAm
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
        public int BenutzerErstellerId { get; set; } // BenutzerErstellerId
        public int? BenutzerBearbeiterId { get; set; } // BenutzerBearbeiterId
        public int? KundeId { get; set; } // KundeId
        public bool IstInPapierkorb { get; set; } // IstInPapierkorb
        public int? LieferantId { get; set; } // LieferantId
        public bool Benutzererstellt { get; set; } // Benutzererstellt
        public bool VollstaendigAngelegt { get; set; } // VollstaendigAngelegt

        // Reverse navigation

        /// <summary>
        /// Child Ticketsystem_AgentAngeseheneTickets where [Ticketsystem_AgentAngeseheneTicket].[K_Ticket] point to this entity (FK_Ticketsystem_AgentAngeseheneTicket_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; } // Ticketsystem_AgentAngeseheneTicket.FK_Ticketsystem_AgentAngeseheneTicket_Ticket

        /// <summary>
        /// Child Ticketsystem_AgentLiestTickets where [Ticketsystem_AgentLiestTicket].[K_Ticket] point to this entity (FK_Ticketsystem_AgentLiestTicket_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; } // Ticketsystem_AgentLiestTicket.FK_Ticketsystem_AgentLiestTicket_Ticket

        /// <summary>
        /// Child Ticketsystem_Nachrichts where [Ticketsystem_Nachricht].[K_Ticket] point to this entity (FK_Ticketsystem_Nachricht_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; } // Ticketsystem_Nachricht.FK_Ticketsystem_Nachricht_Ticket

        /// <summary>
        /// Child Ticketsystem_NachrichtEntwurfs where [Ticketsystem_NachrichtEntwurf].[K_Ticket] point to this entity (FK_Ticketsystem_NachrichtEntwurf_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; } // Ticketsystem_NachrichtEntwurf.FK_Ticketsystem_NachrichtEntwurf_Ticket

        /// <summary>
        /// Child Ticketsystem_Notizs where [Ticketsystem_Notiz].[K_Ticket] point to this entity (FK_Ticketsystem_Notiz_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; } // Ticketsystem_Notiz.FK_Ticketsystem_Notiz_Ticket

        /// <summary>
        /// Child Ticketsystem_NotizEntwurfs where [Ticketsystem_NotizEntwurf].[K_Ticket] point to this entity (FK_Ticketsystem_NotizEntwurf_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; } // Ticketsystem_NotizEntwurf.FK_Ticketsystem_NotizEntwurf_Ticket

        /// <summary>
        /// Child Ticketsystem_Telefonats where [Ticketsystem_Telefonat].[TicketId] point to this entity (FK_Ticketsystem_Telefonat_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; } // Ticketsystem_Telefonat.FK_Ticketsystem_Telefonat_Ticket

        /// <summary>
        /// Child Ticketsystem_TelefonatEntwurfs where [Ticketsystem_TelefonatEntwurf].[TicketId] point to this entity (FK_Ticketsystem_TelefonatEntwurf_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; } // Ticketsystem_TelefonatEntwurf.FK_Ticketsystem_TelefonatEntwurf_Ticket

        /// <summary>
        /// Child Ticketsystem_TicketBeobachters where [Ticketsystem_TicketBeobachter].[TicketId] point to this entity (FK_Ticketsystem_TicketBeobachter_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; } // Ticketsystem_TicketBeobachter.FK_Ticketsystem_TicketBeobachter_Ticket

        /// <summary>
        /// Child Ticketsystem_TicketLabels where [Ticketsystem_TicketLabel].[TicketId] point to this entity (FK_Ticketsystem_TicketLabel_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; } // Ticketsystem_TicketLabel.FK_Ticketsystem_TicketLabel_Ticket

        /// <summary>
        /// Child Ticketsystem_TicketRelations where [Ticketsystem_TicketRelation].[K_Basisticket] point to this entity (FK_Ticketsystem_TicketRelation_Ticket)
        /// </summary>
        public virtual ICollection<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations_KBasisticket { get; set; } // Ticketsystem_TicketRelation.FK_Ticketsystem_TicketRelation_Ticket

        /// <summary>
        /// Child Ticketsystem_TicketRelations where [Ticketsystem_TicketRelation].[K_VerknuepftesTicket] point to this entity (FK_Ticketsystem_TicketRelation_Ticket1)
        /// </summary>
        public virtual ICollection<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations_KVerknuepftesTicket { get; set; } // Ticketsystem_TicketRelation.FK_Ticketsystem_TicketRelation_Ticket1

        /// <summary>
        /// Child Ticketsystem_TicketEckdaten where [Ticketsystem_TicketEckdaten].[TicketId] point to this entity (FK_Ticketsystem_TicketEckdaten_Ticket)
        /// </summary>
        public virtual Ticketsystem_TicketEckdaten Ticketsystem_TicketEckdaten { get; set; } // Ticketsystem_TicketEckdaten.FK_Ticketsystem_TicketEckdaten_Ticket

        // Foreign keys

        /// <summary>
        /// Parent Customer pointed by [Ticketsystem_Ticket].([KundeId]) (FK_Customer_Ticket)
        /// </summary>
        public virtual Customer Customer { get; set; } // FK_Customer_Ticket

        /// <summary>
        /// Parent Supplier pointed by [Ticketsystem_Ticket].([LieferantId]) (FK_Supplier_Ticket)
        /// </summary>
        public virtual Supplier Supplier { get; set; } // FK_Supplier_Ticket

        /// <summary>
        /// Parent Ticketsystem_Status pointed by [Ticketsystem_Ticket].([StatusId]) (FK_Ticketsystem_Ticket_Status)
        /// </summary>
        public virtual Ticketsystem_Status Ticketsystem_Status { get; set; } // FK_Ticketsystem_Ticket_Status

        public Ticketsystem_Ticket()
        {
            VollstaendigAngelegt = false;
            Ticketsystem_AgentAngeseheneTickets = new System.Collections.Generic.HashSet<Ticketsystem_AgentAngeseheneTicket>();
            Ticketsystem_AgentLiestTickets = new System.Collections.Generic.HashSet<Ticketsystem_AgentLiestTicket>();
            Ticketsystem_Nachrichts = new System.Collections.Generic.HashSet<Ticketsystem_Nachricht>();
            Ticketsystem_NachrichtEntwurfs = new System.Collections.Generic.HashSet<Ticketsystem_NachrichtEntwurf>();
            Ticketsystem_Notizs = new System.Collections.Generic.HashSet<Ticketsystem_Notiz>();
            Ticketsystem_NotizEntwurfs = new System.Collections.Generic.HashSet<Ticketsystem_NotizEntwurf>();
            Ticketsystem_Telefonats = new System.Collections.Generic.HashSet<Ticketsystem_Telefonat>();
            Ticketsystem_TelefonatEntwurfs = new System.Collections.Generic.HashSet<Ticketsystem_TelefonatEntwurf>();
            Ticketsystem_TicketBeobachters = new System.Collections.Generic.HashSet<Ticketsystem_TicketBeobachter>();
            Ticketsystem_TicketLabels = new System.Collections.Generic.HashSet<Ticketsystem_TicketLabel>();
            Ticketsystem_TicketRelations_KBasisticket = new System.Collections.Generic.HashSet<Ticketsystem_TicketRelation>();
            Ticketsystem_TicketRelations_KVerknuepftesTicket = new System.Collections.Generic.HashSet<Ticketsystem_TicketRelation>();
        }
    }

}
