using Torlenex.JTLWawi.JtlWawi1_0.Ef;

// Moved from SCX_Order.cs: an older copy of 001 Entities/SCX_ProductView.cs (which adds the stock columns); left out of the build.
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_ProductView : EfBaseEntity // SCX_ProductView
    {
        public int ProductId { get; set; } // ProductId
        public string Sku { get; set; } // Sku (length: 255)
        public string Title { get; set; } // Title (length: 255)
        public string SubTitle { get; set; } // SubTitle (length: 255)
        public string Description { get; set; } // Description (length: -1)
        public string Gtin { get; set; } // Gtin (length: 255)
        public string Isbn { get; set; } // Isbn (length: 255)
        public int ShopId { get; set; } // ShopId
        public int CategoryId { get; set; } // CategoryId
        public string ScxCategoryId { get; set; } // ScxCategoryId (length: 255)
        public int SteuerklasseId { get; set; } // SteuerklasseId
        public string Mpn { get; set; } // Mpn (length: 255)
        public string Brand { get; set; } // Brand (length: 255)
        public string ShopTitle { get; set; } // ShopTitle (length: 255)
        public string ShopSubTitle { get; set; } // ShopSubTitle (length: 255)
        public string ShopDescription { get; set; } // ShopDescription (length: -1)
        public decimal SrpAmount { get; set; } // SRPAmount
        public string SrpCurrency { get; set; } // SRPCurrency (length: 255)
        public bool IsParent { get; set; } // IsParent
        public int ParentId { get; set; } // ParentId
        public bool VariationsSupported { get; set; } // VariationsSupported
    }
}
