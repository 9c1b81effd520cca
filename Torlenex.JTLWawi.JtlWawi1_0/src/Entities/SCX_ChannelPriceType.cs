/*
 * Entity for a price type that a channel offers in a shop, optionally bound to a customer group.
 * It has navigation properties to the customer group, the shop, the channel, and the offer prices
 * that use this price type.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channelpricetype
    public class SCX_ChannelPriceType : EfBaseEntity
    {
        public int ChannelPriceTypeId { get; set; } // ChannelPriceTypeId (Primary key)
        public int ChannelId { get; set; } // ChannelId
        public int ShopId { get; set; } // ShopId
        public string PriceTypeId { get; set; } // PriceTypeId
        public string DisplayName { get; set; } // DisplayName
        public string Description { get; set; } // Description
        /// <summary>
        /// Nullable, so a price type without a customer group leaves both KundenGruppeId and
        /// EfCustomerGroup null.
        /// </summary>
        public int? KundenGruppeId { get; set; } // KundenGruppeId

        public virtual EfCustomerGroup EfCustomerGroup { get; set; } // FK_SCX_ChannelPriceType_Kundengruppe
        public virtual EfShop EfShop { get; set; } // FK_SCX_ChannelPriceType_Shop
        public virtual SCX_Channel SCX_Channel { get; set; } // FK_SCX_ChannelPriceType_SCX_Channel
        /// <summary>
        /// Initialised inline to an empty HashSet, so the collection is never null on a newly
        /// created instance.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SCX_OfferPrice> SCX_OfferPrices { get; set; } = new System.Collections.Generic.HashSet<SCX_OfferPrice>(); // SCX_OfferPrice.FK_SCX_OfferPrice_SCX_ChannelPriceType
    }
}
