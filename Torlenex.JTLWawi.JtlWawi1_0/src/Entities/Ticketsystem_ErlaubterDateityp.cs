using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_ErlaubterDateityp
    /// </summary>
    public class Ticketsystem_ErlaubterDateityp : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int ErlaubterDateitypId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Dateityp { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int BenutzerErstellerId { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Erstelldatum { get; set; }
    }
}
