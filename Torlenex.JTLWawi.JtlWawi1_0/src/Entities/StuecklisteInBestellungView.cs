/*
 * Gives the quantity in purchase orders for a pairing of Stueckliste and ArtikelKArtikel. Only
 * that quantity is nullable.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StuecklisteInBestellungView : Ef.EfBaseEntity
    {

        public int Stueckliste {get; set;}

        public int ArtikelKArtikel {get; set;}

        public System.Nullable<decimal> MengeInBestellung {get; set;}


        public StuecklisteInBestellungView()
        {
        }
    }
}
#pragma warning restore 1591
