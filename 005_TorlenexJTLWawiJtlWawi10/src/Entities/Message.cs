/*
 * Entity Framework row class for a message tied by optional ids to a customer, supplier, company
 * or contact. It keeps subject, plain and HTML text, an attachment string and send dates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Message : EfBaseEntity
    {
        
        /// <summary>
        /// The key attribute names the table tMessages.
        /// </summary>
        [JtlPkGeneratedAttribute(tableName: @"tMessages")]
        public int MessagesId { get; set; }
        public int? KundeId { get; set; }
        public int? LieferantId { get; set; }
        public string Bereff { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Both send dates are strings, not DateTime, so callers must parse them themselves.
        /// </summary>
        public string SentMailDate { get; set; }
        public string SentFaxDate { get; set; }
        /// <summary>
        /// Type is a nullable byte, so null is a separate case from any stored number.
        /// </summary>
        public byte? Type { get; set; }
        public string HtmlText { get; set; }
        public string Attachment { get; set; }
        public int? FirmaId { get; set; }
        public int? AnsprechpartnerId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
