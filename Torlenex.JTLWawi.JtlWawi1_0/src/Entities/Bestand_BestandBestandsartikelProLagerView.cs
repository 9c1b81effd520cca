/*
 * Stock view row per article and warehouse, with nullable stock and two nullable blocked-stock
 * amounts.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandBestandsartikelProLagerView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public int WarenLagerId { get; set; } // kWarenLager
        public decimal? Bestand { get; set; } // fBestand
        /// <summary>
        /// Both blocked properties note fBestandGesperrt; which column each one reads depends on
        /// the mapping configuration.
        /// </summary>
        public decimal? BestandGesperrtFuerVerfuegbar { get; set; } // fBestandGesperrt
        public decimal? BestandGesperrtFuerAuslieferung { get; set; } // fBestandGesperrt

    }
}
