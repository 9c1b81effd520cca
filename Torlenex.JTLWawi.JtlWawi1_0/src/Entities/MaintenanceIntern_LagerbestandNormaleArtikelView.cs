/*
 * Maps one row of a per-article stock view: own and total stock, available and blocked quantities,
 * amounts in orders and incoming, plus integer flags for stock keeping, article type, divisibility
 * and negative stock.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MaintenanceIntern_LagerbestandNormaleArtikelView : EfBaseEntity 
    {
        public int ArtikelId { get; set; }
        public decimal BestandEigen { get; set; }
        /// <summary>
        /// Only Bestand and Verfuegbar are nullable here; every other quantity always carries a
        /// value.
        /// </summary>
        public decimal? Bestand { get; set; }
        public decimal? Verfuegbar { get; set; }
        public decimal VerfuegbarGesperrt { get; set; }
        public decimal InAuftraegen { get; set; }
        public decimal Zulauf { get; set; }
        public int LagerAktiv { get; set; }
        public int Artikeltyp { get; set; }
        public int Teilbar { get; set; }
        public int LagerKleinerNull { get; set; }

        public MaintenanceIntern_LagerbestandNormaleArtikelView()
        {
        }
    }
}
