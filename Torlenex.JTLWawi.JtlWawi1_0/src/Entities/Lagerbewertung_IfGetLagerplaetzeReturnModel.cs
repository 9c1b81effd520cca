/*
 * Carries one query result row: an article key, a storage place text, and a stock amount that may
 * be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Lagerbewertung_IfGetLagerplaetzeReturnModel
    {
        public int kArtikel { get; set; }
        public string Warenlagerplatz { get; set; }
        public decimal? Bestand { get; set; }
    }
}
