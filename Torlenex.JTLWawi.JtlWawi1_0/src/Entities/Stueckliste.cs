/*
 * Holds one bill-of-materials entry: a component article, its quantity, a comment, a sort order
 * and a parent article.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Stueckliste : Ef.EfBaseEntity
    {
        [JtlPkGeneratedAttribute("tStueckliste")]
        public int StuecklisteId { get; set; } 

        public int ArtikelId { get; set; } 

        public decimal Anzahl { get; set; } 

        public byte[] Rowversion { get; set; } 

        public string Kommentar { get; set; } 

        public int Sort { get; set; } 

        public int VaterArtikelId { get; set; } 


        public Stueckliste()
        {
            Kommentar = "";
            Sort = 0;
            // VaterArtikelId starts at -1 rather than zero, so an entry whose parent was never set
            // carries that value. Kommentar starts empty rather than null.
            VaterArtikelId = -1;
        }
    }

}
#pragma warning restore 1591
