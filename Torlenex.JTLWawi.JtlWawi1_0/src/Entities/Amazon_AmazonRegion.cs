/*
 * Row holder for a region with an int id, a Name and a Kurzname.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AmazonRegion : EfBaseEntity
    {
        public int RegionId { get; set; }
        public string Name { get; set; }
        public string Kurzname { get; set; }
    }
}
