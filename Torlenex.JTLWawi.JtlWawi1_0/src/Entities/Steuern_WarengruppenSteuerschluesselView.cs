/*
 * This is the product group counterpart of the shipping method mapping: a non-nullable group id
 * and tax rate id, nullable zone and class ids, and four nullable tax keys, all left at defaults
 * by the empty constructor.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_WarengruppenSteuerschluesselView : Ef.EfBaseEntity
    {

        public int WarengruppeId {get; set;}

        public int SteuersatzId {get; set;}

        public System.Nullable<int> SteuerzoneId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public System.Nullable<int> SteuerschluesselId {get; set;}

        public System.Nullable<int> SteuerschluesselIglId {get; set;}

        public System.Nullable<int> SteuerschluesselUstIglId {get; set;}

        public System.Nullable<int> SteuerschluesselReverseChargeId {get; set;}

        
        public Steuern_WarengruppenSteuerschluesselView()
        {
        }
    }
}
#pragma warning restore 1591
