using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channel
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_Channel : EfBaseEntity
    {
        public int ChannelId { get; set; } // ChannelId
        public string Channel { get; set; } // Channel
        public string DisplayName { get; set; } // DisplayName
        public string Json { get; set; } // Json
        public string Currency { get; set; } // Currency
        public bool VariationsSupported { get; set; } // VariationsSupported
        public bool RemainingQuantitySupported { get; set; } // RemainingQuantitySupported
        public bool QuantityPriceSupported { get; set; } // QuantityPriceSupported
        public bool PriceUpdatesSupported { get; set; } // PriceUpdatesSupported
        public byte InvoiceDocumentTransfer { get; set; } // InvoiceDocumentTransfer
        public bool ReturnTrackingRequired { get; set; } // ReturnTrackingRequired
        public bool AllowCombineOrders { get; set; } // AllowCombineOrders
        public System.DateTime? KategorieAktualisierungUtc { get; set; } // KategorieAktualisierungUtc
        public System.DateTime? ChannelAttributeAktualisierungUtc { get; set; } // ChannelAttributeAktualisierungUtc

        public virtual ICollection<SCX_Category> SCX_Categories { get; set; } // SCX_Category.FK_SCX_Category_SCX_Channel
        public virtual ICollection<SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; } // SCX_CategoryAttribute.FK_SCX_CategoryAttribute_SCX_Channel
        public virtual ICollection<SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; } // SCX_ChannelAttribute.FK_SCX_ChannelAttribute_SCX_Channel
        public virtual ICollection<SCX_ChannelLanguage> SCX_ChannelLanguages { get; set; } // SCX_ChannelLanguage.FK_SCX_ChannelLanguage_SCX_Channel
        public virtual ICollection<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; } // SCX_ChannelPriceType.FK_SCX_ChannelPriceType_SCX_Channel
        public virtual ICollection<SCX_PaymentRule> SCX_PaymentRules { get; set; } // SCX_PaymentRule.FK_SCX_PaymentRule_SCX_Channel
        public virtual ICollection<SCX_ShippingRule> SCX_ShippingRules { get; set; } // SCX_ShippingRule.FK_SCX_ShippingRule_SCX_Channel
        public virtual ICollection<ShopScx> ShopScxes { get; set; } // xplugin_torlenex_scx_jfl8mq_Jtl_Shops_SCX.FK_Jtl_Shops_SCX_SCX_Channel1

        public SCX_Channel()
        {
            VariationsSupported = false;
            RemainingQuantitySupported = false;
            QuantityPriceSupported = false;
            PriceUpdatesSupported = false;
            InvoiceDocumentTransfer = 0;
            ReturnTrackingRequired = false;
            AllowCombineOrders = false;
            SCX_Categories = new HashSet<SCX_Category>();
            SCX_CategoryAttributes = new HashSet<SCX_CategoryAttribute>();
            SCX_ChannelAttributes = new HashSet<SCX_ChannelAttribute>();
            SCX_ChannelLanguages = new HashSet<SCX_ChannelLanguage>();
            SCX_ChannelPriceTypes = new HashSet<SCX_ChannelPriceType>();
            SCX_PaymentRules = new HashSet<SCX_PaymentRule>();
            SCX_ShippingRules = new HashSet<SCX_ShippingRule>();
            ShopScxes = new HashSet<ShopScx>();
        }
    }
}
