/*
 * Maps the Amazon_VcsLite entity onto a SQL Server table through the Entity Framework 6 fluent
 * API. The parameterless constructor passes a fixed schema to the other constructor, which sets
 * the table name, the key and then, for each property, its column name, nullability, SQL type and
 * size. All of this is fixed when the object is built, so it only takes effect once an instance is
 * added to a model builder's configurations and the model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps;

/// <summary>
/// Each property of Amazon_VcsLite gets its own Property call, keyed by a lambda, so renaming a
/// property breaks the build rather than silently changing a column.
/// </summary>
public class Amazon_VcsLiteConfiguration : EntityTypeConfiguration<Amazon_VcsLite>
{
    /// <summary>
    /// Uses the "Amazon" schema, so the table resolves to Amazon.tVcsLite.
    /// </summary>
    public Amazon_VcsLiteConfiguration()
        : this("Amazon")
    {
    }

    /// <summary>
    /// The schema name is joined to the table name with a dot, so pass a bare schema name such as
    /// "Amazon", without a trailing dot.
    /// </summary>
    public Amazon_VcsLiteConfiguration(string schema)
    {
        ToTable(schema + ".tVcsLite");
        // The single int key is the only identity of a row; OrderId and the other text ids below
        // are plain columns, and nothing in this mapping makes them unique.
        HasKey(x => x.VcsLiteId);

        // Identity means the database assigns the key on insert and EF reads it back after saving,
        // so a value set on a new entity before saving is not written.
        Property(x => x.VcsLiteId).HasColumnName("kVcsLite").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        // Along with the key, OrderId and the bit flags marked required, this is one of the few
        // NOT NULL columns; everything marked IsOptional accepts null.
        Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
        // Required text maps to NOT NULL nvarchar(50); EF validation rejects a null or an
        // over-long OrderId before any SQL is sent, as long as validation on save is enabled.
        Property(x => x.OrderId).HasColumnName("OrderID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.OrderItemId).HasColumnName("OrderItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.Sku).HasColumnName("SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ProductName).HasColumnName("ProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        // The ten-character limit is enforced the same way, so an eleven-character value fails
        // validation rather than being cut short.
        Property(x => x.Asin).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
        // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
        // storable magnitude is 999999999999.9999999999999. Every amount and rate below uses the
        // same size.
        Property(x => x.QuantityPurchased).HasColumnName("QuantityPurchased").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingId).HasColumnName("ShippingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.TransactionType).HasColumnName("TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        // datetime2 covers the whole .NET DateTime range, from year 1 to 9999, so even
        // DateTime.MinValue can be stored without a range error.
        Property(x => x.OrderDate).HasColumnName("OrderDate").IsOptional().HasColumnType("datetime2");
        Property(x => x.ShippingDate).HasColumnName("ShippingDate").IsOptional().HasColumnType("datetime2");
        Property(x => x.Currency).HasColumnName("Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
        // Item, shipping, gift-wrap and gift-promo charges, plus their promotions, each get a
        // group of four decimals: the amount including VAT, the VAT, the amount excluding VAT, and
        // the rate. The mapping stores them side by side and does not check that they add up.
        Property(x => x.ItemVatInclAmount).HasColumnName("ItemVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemVatAmount).HasColumnName("ItemVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemVatExclAmount).HasColumnName("ItemVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemVatRate).HasColumnName("ItemVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemPromoVatInclAmount).HasColumnName("ItemPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemPromoVatAmount).HasColumnName("ItemPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemPromoVatExclAmount).HasColumnName("ItemPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemPromoVatRate).HasColumnName("ItemPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingVatInclAmount).HasColumnName("ShippingVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingVatAmount).HasColumnName("ShippingVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingVatExclAmount).HasColumnName("ShippingVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingVatRate).HasColumnName("ShippingVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingPromoVatInclAmount).HasColumnName("ShippingPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingPromoVatAmount).HasColumnName("ShippingPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingPromoVatExclAmount).HasColumnName("ShippingPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ShippingPromoVatRate).HasColumnName("ShippingPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftWrapVatInclAmount).HasColumnName("GiftWrapVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftWrapVatAmount).HasColumnName("GiftWrapVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftWrapVatExclAmount).HasColumnName("GiftWrapVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftWrapVatRate).HasColumnName("GiftWrapVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        // The gift-promo group lists Excl before Amount. Columns are matched by name, so the order
        // of these calls changes nothing in the table.
        Property(x => x.GiftPromoVatInclAmount).HasColumnName("GiftPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftPromoVatExclAmount).HasColumnName("GiftPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftPromoVatAmount).HasColumnName("GiftPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.GiftPromoVatRate).HasColumnName("GiftPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        Property(x => x.ItemPromotionId).HasColumnName("ItemPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.ShipPromotionId).HasColumnName("ShipPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.GiftPromotionId).HasColumnName("GiftPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        Property(x => x.BuyerVatNumber).HasColumnName("BuyerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        Property(x => x.SellerVatNumber).HasColumnName("SellerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        // This flag is stored as text of at most five characters, not as a bit like
        // IsInvoiceCorrected further down, so it holds whatever string the entity carries.
        Property(x => x.IsBusinessOrder).HasColumnName("IsBusinessOrder").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        Property(x => x.PriceDesignation).HasColumnName("PriceDesignation").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        Property(x => x.MarketplaceId).HasColumnName("MarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        Property(x => x.PurchaseOrderNumber).HasColumnName("PurchaseOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.RecipientName).HasColumnName("RecipientName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.BuyerName).HasColumnName("BuyerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.BuyerCompanyName).HasColumnName("BuyerCompanyName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.ShipServiceLevel).HasColumnName("ShipServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        Property(x => x.ShipAddress1).HasColumnName("ShipAddress1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.ShipAddress2).HasColumnName("ShipAddress2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.ShipAddress3).HasColumnName("ShipAddress3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.ShipCity).HasColumnName("ShipCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ShipState).HasColumnName("ShipState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ShipPostalCode).HasColumnName("ShipPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        // Country columns allow only five characters, both here and for billing and ship-from, so
        // longer country names fail validation.
        Property(x => x.ShipCountry).HasColumnName("ShipCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        Property(x => x.ShipPhoneNumber).HasColumnName("ShipPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.BillingName).HasColumnName("BillingName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.BillAddress1).HasColumnName("BillAddress1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.BillAddress2).HasColumnName("BillAddress2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); 
        Property(x => x.BillAddress3).HasColumnName("BillAddress3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.BillCity).HasColumnName("BillCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.BillState).HasColumnName("BillState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.BillPostalCode).HasColumnName("BillPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        Property(x => x.BillCountry).HasColumnName("BillCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        Property(x => x.BillingPhoneNumber).HasColumnName("BillingPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ShipFromCity).HasColumnName("ShipFromCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ShipFromState).HasColumnName("ShipFromState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.ShipFromCountry).HasColumnName("ShipFromCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        Property(x => x.ShipFromPostalCode).HasColumnName("ShipFromPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        Property(x => x.FulfilledBy).HasColumnName("FulfilledBy").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        Property(x => x.InvoiceNumber).HasColumnName("InvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.InvoiceStatus).HasColumnName("InvoiceStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        Property(x => x.InvoiceStatusDescription).HasColumnName("InvoiceStatusDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.LegacyCustomerOrderItemId).HasColumnName("LegacyCustomerOrderItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        Property(x => x.RecommendedInvoiceFormat).HasColumnName("RecommendedInvoiceFormat").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        // A required bit is NOT NULL. A row saved without this flag being set explicitly stores
        // whatever value the entity's property holds at that point.
        Property(x => x.IsInvoiceCorrected).HasColumnName("IsInvoiceCorrected").IsRequired().HasColumnType("bit");
        Property(x => x.OriginalVatInvoiceNumber).HasColumnName("OriginalVatInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100); 
        // No maximum length is given, so this column, like the Citation columns, has no length
        // limit set by this mapping, unlike the bounded text columns above.
        Property(x => x.InvoiceCorrectionDetails).HasColumnName("InvoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
        Property(x => x.BuyerTaxRegistrationType).HasColumnName("BuyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        Property(x => x.BuyerEInvoiceAccountId).HasColumnName("BuyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        // Buyer and seller presence are both required bits, so every row carries an explicit true
        // or false for each.
        Property(x => x.IsBuyerPhysicallyPresent).HasColumnName("IsBuyerPhysicallyPresent").IsRequired().HasColumnType("bit");    
        Property(x => x.IsSellerPhysicallyPresent).HasColumnName("IsSellerPhysicallyPresent").IsRequired().HasColumnType("bit");
        // One unbounded text column per language. Each is optional and independent of the others,
        // so any subset can be null.
        Property(x => x.CitationEs).HasColumnName("CitationEs").IsOptional().HasColumnType("nvarchar");
        Property(x => x.CitationIt).HasColumnName("CitationIt").IsOptional().HasColumnType("nvarchar");
        Property(x => x.CitationFr).HasColumnName("CitationFr").IsOptional().HasColumnType("nvarchar");
        Property(x => x.CitationDe).HasColumnName("CitationDe").IsOptional().HasColumnType("nvarchar");
        Property(x => x.CitationEn).HasColumnName("CitationEn").IsOptional().HasColumnType("nvarchar");
        // The only optional bit in the table, so it can hold true, false or null, while the other
        // flags hold only true or false.
        Property(x => x.ExportOutsideEu).HasColumnName("ExportOutsideEu").IsOptional().HasColumnType("bit");
        // Required like the other invoicing flags, so it is never null in the table.
        Property(x => x.IsAmazonInvoiced).HasColumnName("IsAmazonInvoiced").IsRequired().HasColumnType("bit");
        // Column names carry a "d" prefix that the property names drop. Both timestamps are
        // required but have no database-generated option, so EF writes the entity's own values. A
        // DateTime left at its default of year 1 is still accepted by datetime2 and saved as is.
        Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
        Property(x => x.AktualisiertUtc).HasColumnName("dAktualisiertUtc").IsRequired().HasColumnType("datetime2");
        // The status and processing times are optional, so a row can exist with either or both of
        // them still null.
        Property(x => x.StatusAktualisiertUtc).HasColumnName("dStatusAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        Property(x => x.VerarbeitetUtc).HasColumnName("dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
    }
}
