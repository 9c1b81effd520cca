/*
 * Pairs a numeric tax type with its display name as a simple lookup row.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuertypView : Ef.EfBaseEntity
    {

        public int Steuertyp {get; set;}

        public string Name {get; set;}


        public Steuern_SteuertypView()
        {
        }
    }
}
#pragma warning restore 1591
