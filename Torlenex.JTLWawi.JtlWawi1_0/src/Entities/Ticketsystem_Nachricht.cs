using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_Nachricht
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Nachricht : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string Inhalt { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Erstellung { get; set; }
        
        /// <summary>
        /// db type: NText, Nullable: YES
        /// </summary>
        public string Beschreibung { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int TicketId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? BenutzerErstellerId { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte Richtung { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Empfangen { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: YES
        /// </summary>
        public DateTime? Gesendet { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool VorgangserkennungGelaufen { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int FileHtmlInhaltId { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool VollstaendigAngelegt { get; set; }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AbgerufeneEmailsImap.
        /// </summary>
        public virtual ICollection<Ticketsystem_AbgerufeneEmailsImap> Ticketsystem_AbgerufeneEmailsImaps { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AbgerufeneEmailsPop3.
        /// </summary>
        public virtual ICollection<Ticketsystem_AbgerufeneEmailsPop3> Ticketsystem_AbgerufeneEmailsPop3 { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AgentAngeseheneTicket.
        /// </summary>
        public virtual ICollection<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtAngebot.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtArtikel.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtAuftrag.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtBenutzerOptionen.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtEingangsrechnung.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Nachrichtenanhang.
        /// </summary>
        public virtual ICollection<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtLieferantenbestellung.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtLieferantenbestellung> Ticketsystem_NachrichtLieferantenbestellungs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtPreisanfrage.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtPreisanfrage> Ticketsystem_NachrichtPreisanfrages { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtRechnung.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtRechnung> Ticketsystem_NachrichtRechnungs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtRechnungskorrektur.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtRechnungskorrektur> Ticketsystem_NachrichtRechnungskorrekturs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtRetoure.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtRetoure> Ticketsystem_NachrichtRetoures { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtTyp.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Ticket.
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; }
        
        #endregion
        
        #region Constructor
        
        public Ticketsystem_Nachricht()
        {
            VollstaendigAngelegt = false;
            Ticketsystem_AbgerufeneEmailsImaps = new HashSet<Ticketsystem_AbgerufeneEmailsImap>();
            Ticketsystem_AbgerufeneEmailsPop3 = new HashSet<Ticketsystem_AbgerufeneEmailsPop3>();
            Ticketsystem_AgentAngeseheneTickets = new HashSet<Ticketsystem_AgentAngeseheneTicket>();
            Ticketsystem_NachrichtAngebots = new HashSet<Ticketsystem_NachrichtAngebot>();
            Ticketsystem_NachrichtArtikels = new HashSet<Ticketsystem_NachrichtArtikel>();
            Ticketsystem_NachrichtAuftrags = new HashSet<Ticketsystem_NachrichtAuftrag>();
            Ticketsystem_NachrichtBenutzerOptionens = new HashSet<Ticketsystem_NachrichtBenutzerOptionen>();
            Ticketsystem_NachrichtEingangsrechnungs = new HashSet<Ticketsystem_NachrichtEingangsrechnung>();
            Ticketsystem_Nachrichtenanhangs = new HashSet<Ticketsystem_Nachrichtenanhang>();
            Ticketsystem_NachrichtLieferantenbestellungs = new HashSet<Ticketsystem_NachrichtLieferantenbestellung>();
            Ticketsystem_NachrichtPreisanfrages = new HashSet<Ticketsystem_NachrichtPreisanfrage>();
            Ticketsystem_NachrichtRechnungs = new HashSet<Ticketsystem_NachrichtRechnung>();
            Ticketsystem_NachrichtRechnungskorrekturs = new HashSet<Ticketsystem_NachrichtRechnungskorrektur>();
            Ticketsystem_NachrichtRetoures = new HashSet<Ticketsystem_NachrichtRetoure>();
            Ticketsystem_NachrichtTyps = new HashSet<Ticketsystem_NachrichtTyp>();
        }
            
        #endregion
    }
}
