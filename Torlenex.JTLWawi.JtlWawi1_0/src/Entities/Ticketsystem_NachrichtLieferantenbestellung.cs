using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NachrichtLieferantenbestellung
    /// </summary>
    public class Ticketsystem_NachrichtLieferantenbestellung : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtLieferantenbestellungId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int LieferantenbestellungId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string MatchingWord { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Nachricht.
        /// </summary>
        public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
        
        #endregion
    }
}
