/*
 * Row pairing an integer FarbeId with a Name string, and nothing else.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Statistik_AuftragsfarbenView : EfBaseEntity
    {
        public int FarbeId { get; set; }
        public string Name { get; set; }
    }
}
