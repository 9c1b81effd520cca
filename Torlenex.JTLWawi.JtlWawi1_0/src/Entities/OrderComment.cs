/*
 * Entity Framework row class for an order comment, holding only its id, the comment text and a row
 * version. It implements IOrderComment.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderComment : EfBaseEntity, IOrderComment
    {
        
        /// <summary>
        /// This attribute passes the table name as name, while the other entities pass it as
        /// tableName.
        /// </summary>
        [JtlPkGeneratedAttribute(name: @"tBestellHinweis")]
        public int OrderCommentId { get; set; }
        public string Comment { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
