/*
 * Entity holding a product's catalogue data for one shop: identifiers such as Sku, Gtin, Isbn and
 * Mpn, texts, category, stock limits, tax class, a suggested price and parent and variation
 * details.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ProductView : EfBaseEntity
{
    public int ProductId { get; set; }

    public string Sku { get; set; }

    public string Title { get; set; }

    public string SubTitle { get; set; }

    public string Description { get; set; }

    public string Gtin { get; set; }

    public string Isbn { get; set; }

    public int ShopId { get; set; }

    /// <summary>
    /// Quantity and ChannelQuantity are nullable, while Mindestbestand and MaximalerBestand always
    /// have a value.
    /// </summary>
    public decimal? Quantity { get; set; }

    public int CategoryId { get; set; }

    /// <summary>
    /// CategoryId is an int while ScxCategoryId is a string, so the two category ids are not
    /// interchangeable.
    /// </summary>
    public string ScxCategoryId { get; set; }

    public decimal Mindestbestand { get; set;  }

    public decimal MaximalerBestand { get; set;  }

    public decimal? ChannelQuantity { get;set; }

    public int Aktion { get; set; }

    public int SteuerklasseId { get; set; }

    public string Mpn { get; set; }

    public string Brand { get; set; }

    public string ShopTitle { get; set; }

    public string ShopSubTitle { get; set; }

    public string ShopDescription { get; set; }

    /// <summary>
    /// SrpAmount is a plain decimal without its own currency, so it must be read together with
    /// SrpCurrency.
    /// </summary>
    public decimal SrpAmount { get; set; }

    public string SrpCurrency { get; set; }

    /// <summary>
    /// IsParent and ParentId are separate fields, and ParentId is a non-nullable int.
    /// </summary>
    public bool IsParent { get; set; }

    public int ParentId { get; set; }

    public bool VariationsSupported { get; set; }
}
