/*
 * Result row with an integer id and a string part, one row per returned piece.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SplitStringReturnModel
    {
        public int id { get; set; } // Id
        public string part { get; set; } // part
    }

}
