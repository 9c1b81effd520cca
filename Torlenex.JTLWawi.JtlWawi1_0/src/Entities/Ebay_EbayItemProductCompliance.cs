/*
 * Pairs an int ItemId with a string ProfileId and nothing else.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_EbayItemProductCompliance : EfBaseEntity
    {
        public int ItemId { get; set; }
        public string ProfileId { get; set; }
    }
}
