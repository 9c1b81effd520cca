using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NotizAnhang
    /// </summary>
    public class Ticketsystem_NotizAnhang : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NotizAnhangId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NotizId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AnhangId { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Notiz.
        /// </summary>
        public virtual Ticketsystem_Notiz Ticketsystem_Notiz { get; set; }
        
        #endregion
    }
}
