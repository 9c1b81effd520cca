using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_offer
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_Offer : EfBaseEntity
    {
        public long OfferId { get; set; } // OfferId (Primary key)
        public int? CategoryId { get; set; } // CategoryId
        public decimal? Quantity { get; set; } // Quantity
        public byte Status { get; set; } // Status
        public string ErrorMessage { get; set; } // ErrorMessage
        public System.DateTime? ExpirationDate { get; set; } // ExpirationDate
        public System.DateTime? ActiveSince { get; set; } // ActiveSince
        public int? ArtikelId { get; set; } // ArtikelId
        public System.DateTime? FailedAt { get; set; } // FailedAt
        public int ShopId { get; set; } // ShopId
        public byte Type { get; set; } // Type
        public bool IsListed { get; set; } // IsListed
        public string ChannelOfferId { get; set; } // ChannelOfferId
        public string ListingUrl { get; set; } // ListingUrl
        public System.DateTime QuantityUpdatedAt { get; set; } // QuantityUpdatedAt
        public long ParentOfferId { get; set; } // ParentOfferId
        public System.DateTime? Beendet { get; set; } // Beendet
        public System.DateTime? LetzterUpload { get; set; } // LetzterUpload
        public System.DateTime? PriceUpdatedUtc { get; set; } // PriceUpdatedUtc
        public System.DateTime? StatusReceivedUtc { get; set; } // StatusReceivedUtc
        public decimal ZuletztHochgeladenerPreis { get; set; } // ZuletztHochgeladenerPreis
        public string Hash { get; set; } // Hash
        public string HashPreis { get; set; } // HashPreis

        public virtual ICollection<SCX_ExternOffer> SCX_ExternOffers { get; set; } // SCX_ExternOffer.FK_SCX_ExternOffer_SCX_Offer
        public virtual ICollection<SCX_OfferFailure> SCX_OfferFailures { get; set; } // SCX_OfferFailure.FK_SCX_OfferFailure_SCX_Offer

        public SCX_Offer()
        {
            Type = 0;
            IsListed = false;
            ParentOfferId = 0;
            SCX_ExternOffers = new HashSet<SCX_ExternOffer>();
            SCX_OfferFailures = new HashSet<SCX_OfferFailure>();
        }
    }
}
