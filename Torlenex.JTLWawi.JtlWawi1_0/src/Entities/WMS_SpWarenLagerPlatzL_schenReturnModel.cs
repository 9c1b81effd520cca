/*
 * Result row holding a single string column, cName, that may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpWarenLagerPlatzLöschenReturnModel
    {
        public string cName { get; set; }
    }
}
