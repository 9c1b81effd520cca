/*
 * Flat per-ticket row holding the short unique id, creation time, linked customer or supplier id
 * and the first message title, with no navigation properties.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_TicketDsgvoDatenView : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketId { get; set; } // TicketId
        public string EindeutigeId { get; set; } // EindeutigeId (length: 10)
        public DateTime? Erstellung { get; set; } // Erstellung
        public int? KundeId { get; set; } // KundeId
        public int? LieferantId { get; set; } // LieferantId
        public string TitelErsteNachricht { get; set; } // TitelErsteNachricht (length: 255)
    }
}
