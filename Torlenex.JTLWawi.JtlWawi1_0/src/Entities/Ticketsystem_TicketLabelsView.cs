/*
 * Flat row that pairs a ticket-label assignment with the label's display name and color code,
 * using plain int keys and no navigations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_TicketLabelsView : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketLabelKey { get; set; } // TicketLabelKey
        public int TicketKey { get; set; } // TicketKey
        public int LabelKey { get; set; } // LabelKey
        public string Displayname { get; set; } // Displayname
        public string ColorCode { get; set; } // ColorCode
    }
}
