using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NachrichtEntwurfTyp
    /// </summary>
    public class Ticketsystem_NachrichtEntwurfTyp : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtEntwurfTypId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtEntwurfId { get; set; }
        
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
        /// Navigation Property Pointer to: Ticketsystem_NachrichtEntwurf.
        /// </summary>
        public virtual Ticketsystem_NachrichtEntwurf Ticketsystem_NachrichtEntwurf { get; set; }
        
        #endregion
    }
}
