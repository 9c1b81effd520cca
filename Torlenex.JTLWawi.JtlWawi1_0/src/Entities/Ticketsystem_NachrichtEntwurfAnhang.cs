using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NachrichtEntwurfAnhang
    /// </summary>
    public class Ticketsystem_NachrichtEntwurfAnhang : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtEntwurfAnhangId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtEntwurfId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AnhangId { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtEntwurf.
        /// </summary>
        public virtual Ticketsystem_NachrichtEntwurf Ticketsystem_NachrichtEntwurf { get; set; }
        
        #endregion
    }
}
