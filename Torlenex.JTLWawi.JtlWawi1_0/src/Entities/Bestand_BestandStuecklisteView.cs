/*
 * Stock view row for articles in a Stueckliste, combining total and own stock, blocked amounts,
 * available quantity, inbound quantity with its delivery date and the shopping-list quantity.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandStuecklisteView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public string ArtNr { get; set; } // cArtNr
        public int StuecklisteId { get; set; } // kStueckliste
        public decimal? Bestand { get; set; } // fAnzahl
        public decimal? BestandEigen { get; set; } // fBestandEigen
        /// <summary>
        /// Unlike the sibling stock views, the blocked amounts here map to fFreeStock1 and
        /// fFreeStock2 according to their comments.
        /// </summary>
        public decimal? BestandGesperrtVerfuegbar { get; set; } // fFreeStock1
        public decimal? BestandGesperrtAuslieferung { get; set; } // fFreeStock2
        public decimal? Verfuegbar { get; set; } // fVerfuegbar
        public decimal? Zulauf { get; set; } // fZulauf
        public DateTime? Lieferdatum { get; set; } // dLieferdatum
        public decimal? AufEinkaufsliste { get; set; } // fanzahl

    }
}
