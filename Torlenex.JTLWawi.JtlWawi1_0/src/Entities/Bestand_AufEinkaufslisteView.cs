/*
 * View row mapping an article id to a nullable Anzahl taken from column fVeraEinkaufsliste.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_AufEinkaufslisteView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // tArtikel
        public decimal? Anzahl { get; set; } // fVeraEinkaufsliste

    }
}
