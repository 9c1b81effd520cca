using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NachrichtTyp
    /// </summary>
    public class Ticketsystem_NachrichtTyp : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtTypId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AntwortkanalId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AntwortTyp { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Antwortkanal.
        /// </summary>
        public virtual Ticketsystem_Antwortkanal Ticketsystem_Antwortkanal { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Nachricht.
        /// </summary>
        public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
        
        #endregion
    }
}
