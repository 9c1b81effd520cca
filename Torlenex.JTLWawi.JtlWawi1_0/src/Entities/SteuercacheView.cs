/*
 * Pairs a company and tax zone with a tax rate. Unlike Steuercache, only the tax class id here may
 * be null.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SteuercacheView : Ef.EfBaseEntity
    {

        public int FirmaId {get; set;}

        public decimal Steuersatz {get; set;}

        public System.Nullable<int> SteuerKlasseId {get; set;}

        public int SteuerZoneId {get; set;}


        public SteuercacheView()
        {
        }
    }
}
#pragma warning restore 1591
