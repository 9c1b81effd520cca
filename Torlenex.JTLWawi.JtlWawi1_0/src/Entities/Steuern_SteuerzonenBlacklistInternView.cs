/*
 * Lists a tax zone id against a company id. Both are non-nullable ints that default to zero.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerzonenBlacklistInternView : Ef.EfBaseEntity
    {

        public int SteuerzoneId {get; set;}

        public int FirmaId {get; set;}


        public Steuern_SteuerzonenBlacklistInternView()
        {
        }
    }
}
#pragma warning restore 1591
