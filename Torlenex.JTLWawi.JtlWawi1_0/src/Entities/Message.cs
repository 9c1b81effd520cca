/*
 * Stores one message record as plain properties without logic. It holds optional links to a
 * customer, supplier, company and contact, a subject, plain and HTML bodies, and an attachment
 * string.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tMessages
 /// <summary>
 /// Kommunikation
 /// </summary>
    public class Message : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
         [JtlPkGeneratedAttribute("tMessages")]
        public int MessagesId { get; set; }

        public int? KundeId { get; set; }

        public int? LieferantId { get; set; }

        public string Bereff { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// The mail and fax send dates are kept as strings, not DateTime, so any parsing is left to
        /// the callers.
        /// </summary>
        public string SentMailDate { get; set; }

        public string SentFaxDate { get; set; }

        public byte? Type { get; set; }

        public string HtmlText { get; set; }

        public string Attachment { get; set; }

        public int? FirmaId { get; set; }

        public int? AnsprechpartnerId { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
#pragma warning restore 1591
