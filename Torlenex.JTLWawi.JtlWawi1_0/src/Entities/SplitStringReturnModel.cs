/*
 * Result row pairing a non-nullable integer id with a string part.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SplitStringReturnModel
    {
        public int id { get; set; }
        public string part { get; set; }
    }
}
