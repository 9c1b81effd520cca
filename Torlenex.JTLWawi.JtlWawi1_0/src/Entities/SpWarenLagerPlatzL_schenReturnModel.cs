/*
 * Result row with one string, cName, returned by a database call.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpWarenLagerPlatzLöschenReturnModel
    {
        public string cName { get; set; } // cName
    }

}
