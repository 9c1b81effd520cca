using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_AusgangskanalEmail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_AusgangskanalEmail : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int AusgangskanalEmailId { get; set; }
        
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
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool Standard { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string EmailAdresse { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string Passwort { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? StatusAntwortGeschriebenId { get; set; }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AusgangskanalEmailBenutzerSignatur.
        /// </summary>
        public virtual ICollection<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AusgangskanalEmailOauth.
        /// </summary>
        public virtual ICollection<Ticketsystem_AusgangskanalEmailOauth> Ticketsystem_AusgangskanalEmailOauths { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_EingangskanalEmail.
        /// </summary>
        public virtual ICollection<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtEntwurf.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Status.
        /// </summary>
        public virtual Ticketsystem_Status Ticketsystem_Status { get; set; }
        
        #endregion
        
        #region Constructor
        
        public Ticketsystem_AusgangskanalEmail()
        {
            Ticketsystem_AusgangskanalEmailBenutzerSignaturs = new HashSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur>();
            Ticketsystem_AusgangskanalEmailOauths = new HashSet<Ticketsystem_AusgangskanalEmailOauth>();
            Ticketsystem_EingangskanalEmails = new HashSet<Ticketsystem_EingangskanalEmail>();
            Ticketsystem_NachrichtEntwurfs = new HashSet<Ticketsystem_NachrichtEntwurf>();
        }
            
        #endregion
    }
}
