using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NotizEntwurf
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_NotizEntwurf : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NotizEntwurfId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int TicketId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int BenutzerId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Betreff { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Erstelldatum { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? FileHtmlInhaltId { get; set; }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NotizEntwurfAnhang.
        /// </summary>
        public virtual ICollection<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Ticket.
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; }
        
        #endregion
        
        #region Constructor
        
        public Ticketsystem_NotizEntwurf()
        {
            Ticketsystem_NotizEntwurfAnhangs = new HashSet<Ticketsystem_NotizEntwurfAnhang>();
        }
            
        #endregion
    }
}
