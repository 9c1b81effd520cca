using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// View: Ticketsystem_NachrichtZuEingangskanalView
    /// </summary>
    public class Ticketsystem_NachrichtZuEingangskanalView : EfBaseEntity
    {
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int EingangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? NachrichtId { get; set; }
    }
}
