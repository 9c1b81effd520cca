using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_EingangskanalEmail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_EingangskanalEmail : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int EingangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte Protokoll { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Serveradresse { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string Serverport { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte Verschluesselung { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Benutzername { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? MaximalesEmailAlter { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? Intervall { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? AusgangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string EmailAdresse { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string Passwort { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int StatusNeuesTicketId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? StatusNeueAntwortId { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool GeleseneNachrichtenAbholen { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte MailNachDemAbrufenLoeschen { get; set; }
        
        /// <summary>
        /// db type: BigInt, Nullable: YES
        /// </summary>
        public long? NeuesteUniqueIdImap { get; set; }
        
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
        /// Navigation Property Pointer to: Ticketsystem_EingangskanalEmailLabel.
        /// </summary>
        public virtual ICollection<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_EingangskanalEmailOauth.
        /// </summary>
        public virtual ICollection<Ticketsystem_EingangskanalEmailOauth> Ticketsystem_EingangskanalEmailOauths { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AusgangskanalEmail.
        /// </summary>
        public virtual Ticketsystem_AusgangskanalEmail Ticketsystem_AusgangskanalEmail { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Status.
        /// </summary>
        public virtual Ticketsystem_Status Ticketsystem_Status_KStatusNeueAntwort { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Status.
        /// </summary>
        public virtual Ticketsystem_Status Ticketsystem_Status_KStatusNeuesTicket { get; set; }
        
        #endregion
        
        #region Constructor
        
        public Ticketsystem_EingangskanalEmail()
        {
            Name = "kein Name";
            GeleseneNachrichtenAbholen = false;
            MailNachDemAbrufenLoeschen = (byte) 1;
            Ticketsystem_AbgerufeneEmailsImaps = new HashSet<Ticketsystem_AbgerufeneEmailsImap>();
            Ticketsystem_AbgerufeneEmailsPop3 = new HashSet<Ticketsystem_AbgerufeneEmailsPop3>();
            Ticketsystem_EingangskanalEmailLabels = new HashSet<Ticketsystem_EingangskanalEmailLabel>();
            Ticketsystem_EingangskanalEmailOauths = new HashSet<Ticketsystem_EingangskanalEmailOauth>();
        }
            
        #endregion
    }
}
