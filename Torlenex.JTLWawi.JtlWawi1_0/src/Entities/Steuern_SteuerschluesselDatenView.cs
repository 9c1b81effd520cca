/*
 * Links a product group, position type or shipping method, each nullable, to a tax rate id, a
 * single tax key and a tax type. Unlike the other tax key views, it has no Igl, UstIgl or reverse
 * charge key.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerschluesselDatenView : Ef.EfBaseEntity
    {

        public System.Nullable<int> WarengruppeId {get; set;}

        public System.Nullable<int> Positionstyp {get; set;}

        public System.Nullable<int> VersandArtId {get; set;}

        public int SteuersatzId {get; set;}

        public System.Nullable<int> SteuerzoneId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public System.Nullable<int> SteuerschluesselId {get; set;}

        public int Steuertyp {get; set;}


        public Steuern_SteuerschluesselDatenView()
        {
        }
    }
}
#pragma warning restore 1591
