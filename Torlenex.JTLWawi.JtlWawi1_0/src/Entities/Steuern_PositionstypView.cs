/*
 * Pairs a numeric position type with its display name as a simple lookup row.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_PositionstypView : Ef.EfBaseEntity
    {

        public int Positionstyp {get; set;}

        public string Name {get; set;}


        public Steuern_PositionstypView()
        {
        }
    }
}
#pragma warning restore 1591
