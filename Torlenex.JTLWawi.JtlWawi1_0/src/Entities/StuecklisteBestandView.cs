/*
 * Gives stock figures for one bill of materials and article: total and own stock, plus locked,
 * incoming, purchase-list, available and delivery-locked quantities, and a delivery date.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StuecklisteBestandView : Ef.EfBaseEntity
    {

        public int ArtikelId {get; set;}

        public int StuecklisteId {get; set;}

        /// <summary>
        /// Every figure is nullable, so a missing value reads null rather than zero, and sums over
        /// these rows must handle null.
        /// </summary>
        public System.Nullable<decimal> Lagerbestand {get; set;}

        public System.Nullable<decimal> LagerbestandEigen {get; set;}

        public System.Nullable<decimal> VerfuegbarGesperrt {get; set;}

        public System.Nullable<decimal> Zulauf {get; set;}

        public System.Nullable<decimal> AufEinkaufsliste {get; set;}

        public System.Nullable<System.DateTime> Lieferdatum {get; set;}

        public System.Nullable<decimal> Verfuegbar {get; set;}

        public System.Nullable<decimal> AuslieferungGesperrt {get; set;}


        public StuecklisteBestandView()
        {
        }
    }
}
#pragma warning restore 1591
