/*
 * Receives a single nullable integer column as the result row. The empty constructor leaves it
 * null.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class subset_SpBestellungZuschnittUndPickeReturnModel
    {

        public System.Nullable<int> Column1 {get; set;}


        public subset_SpBestellungZuschnittUndPickeReturnModel()
        {
        }
    }
}
#pragma warning restore 1591
