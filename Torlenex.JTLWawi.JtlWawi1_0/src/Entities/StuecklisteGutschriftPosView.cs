/*
 * Gives an article id and a quantity per credit note position. Both are nullable, so a position
 * may carry neither.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StuecklisteGutschriftPosView : Ef.EfBaseEntity
    {

        public int GutschriftPosId {get; set;}

        public System.Nullable<int> ArtikelId {get; set;}

        public System.Nullable<decimal> Anzahl {get; set;}


        public StuecklisteGutschriftPosView()
        {
        }
    }
}
#pragma warning restore 1591
