/*
 * Aggregated stock view row per article carrying stock, own stock, blocked amounts, quantity in
 * orders, available, inbound with its delivery date and shopping-list quantity, all nullable.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandVarkombivaterView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public decimal? Bestand { get; set; } // fBestand
        public decimal? BestandEigen { get; set; } // fBestandEigen
        public decimal? BestandGesperrtFuerVerfuegbar { get; set; } // fBestandGesperrt
        public decimal? BestandGesperrtFuerAuslieferung { get; set; } // fBestandGesperrt
        /// <summary>
        /// InAuftraegen is the one figure this view adds over Bestand_BestandStuecklisteView, which
        /// carries ArtNr and StuecklisteId instead.
        /// </summary>
        public decimal? InAuftraegen { get; set; } // fInAuftraegen
        public decimal? Verfuegbar { get; set; } // fVerfuegbar
        public decimal? Zulauf { get; set; } // fZulauf
        public DateTime? Lieferdatum { get; set; } // dLieferdatum
        public decimal? AufEinkaufsliste { get; set; } // fanzahl

    }
}
