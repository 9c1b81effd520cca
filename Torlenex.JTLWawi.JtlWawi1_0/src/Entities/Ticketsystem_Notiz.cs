using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_Notiz
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Notiz : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NotizId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: YES
        /// </summary>
        public string Beschreibung { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Erstellung { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int TicketId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int BenutzerId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int FileHtmlInhaltId { get; set; }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AgentAngeseheneTicket.
        /// </summary>
        public virtual ICollection<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NotizAnhang.
        /// </summary>
        public virtual ICollection<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        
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
        
        public Ticketsystem_Notiz()
        {
            Ticketsystem_AgentAngeseheneTickets = new HashSet<Ticketsystem_AgentAngeseheneTicket>();
            Ticketsystem_NotizAnhangs = new HashSet<Ticketsystem_NotizAnhang>();
        }
            
        #endregion
    }
}
