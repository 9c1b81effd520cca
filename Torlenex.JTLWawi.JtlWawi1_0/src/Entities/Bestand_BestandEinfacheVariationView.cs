/*
 * View row mapping an article id to a nullable decimal Bestand.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandEinfacheVariationView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public decimal? Bestand { get; set; } // fBestand

    }
}
