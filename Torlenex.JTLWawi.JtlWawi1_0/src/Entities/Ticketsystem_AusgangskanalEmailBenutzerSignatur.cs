using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_AusgangskanalEmailBenutzerSignatur
    /// </summary>
    public class Ticketsystem_AusgangskanalEmailBenutzerSignatur : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int AusgangskanalEmailBenutzerSignaturId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AusgangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int BenutzerId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int FileHtmlInhaltId { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AusgangskanalEmail.
        /// </summary>
        public virtual Ticketsystem_AusgangskanalEmail Ticketsystem_AusgangskanalEmail { get; set; }
        
        #endregion
    }
}
