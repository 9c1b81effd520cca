namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;

    // tShopScx
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ShopScx : Ef.EfBaseEntity
    {
        public int ShopScxId { get; set; } // kShopSCX (Primary key)
        public int ShopId { get; set; } // kShop
        public int ChannelId { get; set; } // kChannel
        public string Channel { get; set; } // cChannel (length: 255)
        public string SellerId { get; set; } // cSellerId (length: 255)
        public System.DateTime Created { get; set; } // dCreated
        public System.DateTime? Updated { get; set; } // dUpdated
        public string Reason { get; set; } // cReason (length: 255)
        public int? VersandartId { get; set; } // kVersandart
        public int LoeschintervallSchwebendAngebot { get; set; } // nLoeschintervallSchwebendAngebot
        public int LoeschintervallBeendetAngebot { get; set; } // nLoeschintervallBeendetAngebot
        public System.DateTime? SellerAttributeAktualisierungUtc { get; set; } // dSellerAttribRefreshUTC
        public bool BelegSpeichern { get; set; } // bBelegSpeichern

        public virtual System.Collections.Generic.ICollection<SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; } // SCX_ArtikelVerkaufskanalFeldWert.FK_SCX_ArtikelVerkaufskanalFeldWert_Verkaufskanal
        public virtual System.Collections.Generic.ICollection<SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; } // SCX_VerkaufskanalArtikelData.FK_SCX_VerkaufskanalArtikelData_Verkaufskanal
        public virtual System.Collections.Generic.ICollection<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; } // SCX_VerkaufskanalCategoryFeldWert.FK_SCX_VerkaufskanalCategoryFeldWert_SCX_Verkaufskanal
        public virtual System.Collections.Generic.ICollection<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; } // SCX_VerkaufskanalChannelFeldWert.FK_SCX_VerkaufskanalChannelFeldWert_SCX_Verkaufskanal
        public virtual System.Collections.Generic.ICollection<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; } // SCX_Verkaufskanalkategoriemapping.FK_SCX_Verkaufskanalkategoriemapping_Verkaufskanal

        public virtual SCX_Channel SCX_Channel { get; set; } // tShopScx.FK_tShopSCX_SCX_Channel

        public ShopScx()
        {
            LoeschintervallSchwebendAngebot = 3;
            LoeschintervallBeendetAngebot = 14;
            BelegSpeichern = true;
            SCX_ArtikelVerkaufskanalFeldWerts = new System.Collections.Generic.HashSet<SCX_ArtikelVerkaufskanalFeldWert>();
            SCX_VerkaufskanalArtikelDatas = new System.Collections.Generic.HashSet<SCX_VerkaufskanalArtikelData>();
            SCX_VerkaufskanalCategoryFeldWerts = new System.Collections.Generic.HashSet<SCX_VerkaufskanalCategoryFeldWert>();
            SCX_VerkaufskanalChannelFeldWerts = new System.Collections.Generic.HashSet<SCX_VerkaufskanalChannelFeldWert>();
            SCX_VerkaufskanalKategoriemappings = new System.Collections.Generic.HashSet<SCX_VerkaufskanalKategoriemapping>();
        }
    }
}
