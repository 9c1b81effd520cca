/*
 * View row with an article's next inbound quantity and its delivery date, both nullable.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_NaechsterZulaufView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // kArtikel
        public decimal? Zulauf { get; set; } // fMenge
        public DateTime? Lieferdatum { get; set; } // dLieferdatum

    }
}
