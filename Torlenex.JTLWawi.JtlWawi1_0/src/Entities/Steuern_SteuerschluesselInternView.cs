/*
 * Holds tax key assignments for a product group, position type or shipping method, each nullable.
 * It has a tax rate id, nullable zone and class ids, and four nullable key ids: plain, Igl, UstIgl
 * and reverse charge.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerschluesselInternView : Ef.EfBaseEntity
    {

        public System.Nullable<int> WarengruppeId {get; set;}

        public System.Nullable<int> Positionstyp {get; set;}

        public System.Nullable<int> VersandArtId {get; set;}

        public int SteuersatzId {get; set;}

        public System.Nullable<int> SteuerzoneId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public System.Nullable<int> SteuerschluesselId {get; set;}

        public System.Nullable<int> SteuerschluesselIglId {get; set;}

        public System.Nullable<int> SteuerschluesselUstIglId {get; set;}

        public System.Nullable<int> SteuerschluesselReverseChargeId {get; set;}

        /// <summary>
        /// Prio is a plain int that defaults to zero. It is the only member this internal view has
        /// that Steuern_SteuerschluesselView lacks.
        /// </summary>
        public int Prio {get; set;}


        public Steuern_SteuerschluesselInternView()
        {
        }
    }
}
#pragma warning restore 1591
