/*
 * Caches the tax zone chosen for a company, shipping country ISO code, destination country ISO
 * code and destination state. The zone id is non-nullable and reads zero until set.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerdatenCache : Ef.EfBaseEntity
    {

        public int FirmaId {get; set;}

        public string VersandlandIso {get; set;}

        public string ZiellandIso {get; set;}

        public string Zielbundesland {get; set;}

        public int SteuerzoneId {get; set;}


        public Steuern_SteuerdatenCache()
        {
        }
    }
}
#pragma warning restore 1591
