/*
 * Flat row feeding a ticket list, with one entry per ticket. It carries the customer and supplier
 * with their names and numbers, the title, dates, priority, status, assignee, first message
 * content and counters. Several flags arrive as ints rather than bools. TicketId here is the
 * 10-character text id, while TicketKey holds the numeric key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_TicketlisteView : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TicketKey { get; set; } // TicketKey
        public int CustomerKey { get; set; } // CustomerKey
        public int LieferantKey { get; set; } // LieferantKey
        public string Title { get; set; } // Title (length: 255)
        /// <summary>
        /// Text id of at most 10 characters, not the numeric key. The numeric ticket key is
        /// TicketKey.
        /// </summary>
        public string TicketId { get; set; } // TicketId (length: 10)
        public DateTime? DatumNeuesteNachricht { get; set; } // DatumNeuesteNachricht
        public DateTime? TargetDate { get; set; } // TargetDate
        public DateTime? ReminderDate { get; set; } // ReminderDate
        public DateTime? CreationDate { get; set; } // CreationDate
        public byte TicketPriority { get; set; } // TicketPriority
        /// <summary>
        /// Nullable int used in place of a bool, so null is a state of its own besides any number.
        /// </summary>
        public int? IsInPaperbinInt { get; set; } // IsInPaperbinInt
        public int TicketStatus { get; set; } // TicketStatus
        public string TicketStatusName { get; set; } // TicketStatusName (length: 255)
        public int NachrichtGelesenNutzer { get; set; } // NachrichtGelesenNutzer
        public int? AssigneeKey { get; set; } // AssigneeKey
        public string AssigneeFullName { get; set; } // AssigneeFullName (length: 510)
        public string ContentOfInitialMessage { get; set; } // ContentOfInitialMessage
        /// <summary>
        /// Plain int, not a bool, so any reading of it has to turn the number into a yes or no
        /// itself.
        /// </summary>
        public int HasAttachments { get; set; } // HasAttachments
        public int? LastMessageDirection { get; set; } // LastMessageDirection
        /// <summary>
        /// Nullable, so a ticket row may come without a count at all, which is not the same as a
        /// count of 0.
        /// </summary>
        public int? MessagesCount { get; set; } // MessagesCount
        public string CustomerName { get; set; } // CustomerName (length: 255)
        public string LieferantName { get; set; } // LieferantName (length: 255)
        /// <summary>
        /// Another int flag, like HasAttachments, rather than a bool.
        /// </summary>
        public int HasUnseenChanges { get; set; } // HasUnseenChanges
        public string Kundennummer { get; set; } // Kundennummer (length: 255)
        public string Lieferantennummer { get; set; } // Lieferantennummer (length: 255)
    }
}
