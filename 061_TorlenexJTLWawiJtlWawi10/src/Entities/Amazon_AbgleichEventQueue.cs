/*
 * Row holder with an id, a byte Type and a MarketplaceId string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichEventQueue : EfBaseEntity
    {
        public int AbgleichEventQueueId { get; set; }
        public byte Type { get; set; }
        public string MarketplaceId { get; set; }
    }
}
