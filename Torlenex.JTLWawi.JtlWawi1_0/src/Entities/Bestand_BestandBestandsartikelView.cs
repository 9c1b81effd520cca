/*
 * Stock view row per article, without warehouse, holding nullable stock and separate blocked
 * amounts for availability and for delivery, all decimal.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandBestandsartikelView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public decimal? Bestand { get; set; } // fBestand
        public decimal? BestandGesperrtFuerVerfuegbar { get; set; } // fBestandGesperrt
        public decimal? BestandGesperrtFuerAuslieferung { get; set; } // fBestandGesperrt

    }
}
