/*
 * Entity listing an offer with its channel offer id, channel, seller, status, shop, listing flag
 * and type. ArtikelId is nullable, so a row need not map to an article.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_FinishedSalesChannelOfferView : EfBaseEntity
    {
        public long OfferId { get; set; } // OfferId
        public string ChannelOfferId { get; set; } // ChannelOfferId
        public string Channel { get; set; } // Channel
        public string SellerId { get; set; } // SellerId
        public byte Status { get; set; } // Status
        public int ShopId { get; set; } // ShopId
        public int? ArtikelId { get; set; } // ArtikelId
        public bool IsListed { get; set; } // IsListed
        public byte Type { get; set; } // Type
    }
}
