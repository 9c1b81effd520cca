/*
 * One queued event with a byte type code and a marketplace id, keyed by AbgleichEventQueueId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AbgleichEventQueue : EfBaseEntity
    {
        public int AbgleichEventQueueId { get; set; }
        public System.Byte Type { get; set; }
        public System.String MarketplaceId { get; set; }
    }
}
