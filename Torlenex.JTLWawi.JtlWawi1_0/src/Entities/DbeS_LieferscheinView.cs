/*
 * Describes one delivery note header: number, note and optional creation time, with a required
 * order id and optional shop order, fulfillment and shop values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LieferscheinView : EfBaseEntity
    {
        public int LieferscheinId { get; set; }

        public int? ShopauftragId { get; set; }

        public string LieferscheinNr { get; set; }

        public string Hinweis { get; set; }

        public DateTime? Erstellt { get; set; }

        public int? Fulfillment { get; set; }

        public int? ShopId { get; set; }

        public int AuftragId { get; set; }
    }
}
