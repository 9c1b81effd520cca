/*
 * Stock view row for virtual articles: an article id with nullable Bestand and nullable Zulauf
 * inbound quantity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandVirtuellView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public decimal? Bestand { get; set; } // fBestand
        public decimal? Zulauf { get; set; } // fZulauf

    }
}
