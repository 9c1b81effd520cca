/*
 * Join row that assigns one Label to one ticket. A ticket collects these rows in its
 * Ticketsystem_TicketLabels set, so removing a label means deleting its row, not editing the
 * ticket.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_TicketLabel : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketLabelId { get; set; } // TicketLabel.ID (Primary key)
        public int TicketId { get; set; } // TicketId
        public int LabelId { get; set; } // LabelId
        /// <summary>
        /// Updated by the database each time the row changes.
        /// </summary>
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        // Foreign keys

        /// <summary>
        /// Parent Label pointed by [TicketLabel].([LabelId]) (FK_Ticketsystem_TicketLabel_Label)
        /// </summary>
        public virtual Label Label { get; set; } // FK_Ticketsystem_TicketLabel_Label

        /// <summary>
        /// Parent Ticketsystem_Ticket pointed by [TicketLabel].([TicketId]) (FK_Ticketsystem_TicketLabel_Ticket)
        /// </summary>
        public virtual Ticketsystem_Ticket Ticketsystem_Ticket { get; set; } // FK_Ticketsystem_TicketLabel_Ticket
    }
}
