/*
 * Maps one row of a stock check view in which every figure, including the correction code, is a
 * string, keyed by an int ArtikelId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_BestandView : EfBaseEntity 
    {
        public string Artikelnummer { get; set; }
        /// <summary>
        /// The stock figures arrive as text, so they must be parsed before any arithmetic or
        /// numeric comparison.
        /// </summary>
        public string EigenerLagerbestand { get; set; }
        public string GesamterLagerbestand { get; set; }
        public string VerfuegbarerBestand { get; set; }
        public string FuerVerfuegbarkeitgesperrt { get; set; }
        public string AnzahlinAuftraegen { get; set; }
        public string Zulauf { get; set; }
        public string CodezumKorigieren { get; set; }
        public int ArtikelId { get; set; }

        public Maintenance_BestandView()
        {
        }
    }
}
