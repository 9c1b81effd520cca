using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_Erreichbarkeit
    /// </summary>
    public class Ticketsystem_Erreichbarkeit : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int EreichbarkeitId { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Anfang { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: YES
        /// </summary>
        public DateTime? Ende { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AntwortkanalId { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Antwortkanal.
        /// </summary>
        public virtual Ticketsystem_Antwortkanal Ticketsystem_Antwortkanal { get; set; }
        
        #endregion
    }
}
