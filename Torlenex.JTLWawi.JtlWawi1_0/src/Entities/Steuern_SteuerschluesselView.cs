/*
 * Has the same tax key assignment shape as the internal view, without Prio: a tax rate id plus
 * nullable ids for zone, class, the three sources and the four tax keys.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerschluesselView : Ef.EfBaseEntity
    {

        public System.Nullable<int> WarengruppeId {get; set;}

        public System.Nullable<int> Positionstyp {get; set;}

        public System.Nullable<int> VersandArtId {get; set;}

        /// <summary>
        /// SteuersatzId is the only non-nullable member, so an unset row reads zero here while
        /// every other id reads null.
        /// </summary>
        public int SteuersatzId {get; set;}

        public System.Nullable<int> SteuerzoneId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public System.Nullable<int> SteuerschluesselId {get; set;}

        public System.Nullable<int> SteuerschluesselIglId {get; set;}

        public System.Nullable<int> SteuerschluesselUstIglId {get; set;}

        public System.Nullable<int> SteuerschluesselReverseChargeId {get; set;}

        
        public Steuern_SteuerschluesselView()
        {
        }
    }
}
#pragma warning restore 1591
