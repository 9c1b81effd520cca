/*
 * Pairs an AmazonRetourPosId with a GutschriftId as one EfBaseEntity row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_RetourPosGutschriftMapping : EfBaseEntity
    {
        public int AmazonRetourPosId { get; set; }
        public int GutschriftId { get; set; }
    }
}
