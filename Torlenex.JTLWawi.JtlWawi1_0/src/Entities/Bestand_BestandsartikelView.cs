/*
 * View row carrying only an article id, with no quantity columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_BestandsartikelView : EfBaseEntity // rev.eng.ignore
    {
        public int ArtikelId { get; set; } // kArtikel

    }
}
