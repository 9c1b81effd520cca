/*
 * Maps a position type to a tax rate id and up to four tax key ids. Any zone, class or key id may
 * be null, while Positionstyp and SteuersatzId default to zero until set.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_PositionstypSteuerschluesselView : Ef.EfBaseEntity
    {

        public int Positionstyp {get; set;}

        public int SteuersatzId {get; set;}

        public System.Nullable<int> SteuerzoneId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public System.Nullable<int> SteuerschluesselId {get; set;}

        public System.Nullable<int> SteuerschluesselIglId {get; set;}

        public System.Nullable<int> SteuerschluesselUstIglId {get; set;}

        public System.Nullable<int> SteuerschluesselReverseChargeId {get; set;}


        public Steuern_PositionstypSteuerschluesselView()
        {
        }
    }
}
#pragma warning restore 1591
