/*
 * Maps the Amazon_VcsLiteHistory entity onto a SQL Server history table for Entity Framework 6
 * code-first. The configuration takes effect only when a DbContext adds it to its model builder.
 * From then on, every query and SaveChanges for that entity uses these table, key and column
 * settings. The parameterless constructor chains into the schema-taking one, so both paths
 * register the same nine-part key and column list, and only the schema prefix differs.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Derives from EntityTypeConfiguration so that the fluent calls inherited from the base class,
    /// made in the constructor, configure Amazon_VcsLiteHistory.
    /// </summary>
    public class Amazon_VcsLiteHistoryConfiguration : EntityTypeConfiguration<Amazon_VcsLiteHistory>
    {
        /// <summary>
        /// Supplies "Amazon" as the schema, so registering this configuration without arguments
        /// maps the entity to Amazon.tVcsLiteHistory.
        /// </summary>
        public Amazon_VcsLiteHistoryConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// All mapping steps live here. The schema string is used only to build the table name, so
        /// every other setting is the same whatever schema is passed.
        /// </summary>
        public Amazon_VcsLiteHistoryConfiguration(string schema)
        {
            // The schema and table name are joined with a dot; for example, "Amazon" gives
            // "Amazon.tVcsLiteHistory", which EF reads as schema plus table.
            ToTable(schema + ".tVcsLiteHistory");
            // The key spans nine columns, including both timestamps. Two rows with the same
            // kVcsLite, kUser and OrderID but a different dAktualisiertUtc are therefore separate
            // entities. EF does not let a tracked entity change its key values, so a new timestamp
            // or flag value in this list means removing the row and adding a new one. All nine
            // properties are mapped as required below, since key columns cannot be NULL.
            HasKey(x => new { x.VcsLiteId, x.UserId, x.OrderId, x.IsInvoiceCorrected, x.IsBuyerPhysicallyPresent, x.IsSellerPhysicallyPresent, x.IsAmazonInvoiced, x.ErstelltUtc, x.AktualisiertUtc });

            // Because the key is composite, EF's identity convention does not make this int
            // store-generated, so the value inserted is whatever the entity carries.
            Property(x => x.VcsLiteId).HasColumnName("kVcsLite").IsRequired().HasColumnType("int");
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            // OrderID is the only text column in the key; it is capped at 50 characters and cannot
            // be NULL.
            Property(x => x.OrderId).HasColumnName("OrderID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // From here on most columns are IsOptional and accept NULL. The nvarchar lengths cap
            // what each column holds; for example, a 101-character SKU does not fit the
            // 100-character SKU column.
            Property(x => x.OrderItemId).HasColumnName("OrderItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Sku).HasColumnName("SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ProductName).HasColumnName("ProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // decimal(25,13) keeps 13 digits after the point and 25 overall, leaving 12 before it,
            // so the largest magnitude is 999999999999.9999999999999. The quantity and every
            // amount and rate column below share this precision.
            Property(x => x.QuantityPurchased).HasColumnName("QuantityPurchased").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShippingId).HasColumnName("ShippingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TransactionType).HasColumnName("TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // datetime2 accepts the full .NET DateTime range down to 0001-01-01, unlike datetime,
            // so an unset DateTime can be stored without a range error.
            Property(x => x.OrderDate).HasColumnName("OrderDate").IsOptional().HasColumnType("datetime2");
            Property(x => x.ShippingDate).HasColumnName("ShippingDate").IsOptional().HasColumnType("datetime2");
            Property(x => x.Currency).HasColumnName("Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // Item, item promotion, shipping, shipping promotion, gift wrap and gift promotion
            // each get four columns: an amount including VAT, a VAT amount, an amount excluding
            // VAT, and a rate.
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
            // This group lists its exclusive amount before the VAT amount. The order of these
            // calls does not change the mapping, because each call names its own column.
            Property(x => x.GiftPromoVatInclAmount).HasColumnName("GiftPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatExclAmount).HasColumnName("GiftPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatAmount).HasColumnName("GiftPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatRate).HasColumnName("GiftPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Promotion identifiers share the 50-character limit used for the order, item,
            // shipping and transaction ids.
            Property(x => x.ItemPromotionId).HasColumnName("ItemPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ShipPromotionId).HasColumnName("ShipPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.GiftPromotionId).HasColumnName("GiftPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BuyerVatNumber).HasColumnName("BuyerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.SellerVatNumber).HasColumnName("SellerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // IsBusinessOrder is text of up to five characters rather than a bit column like the
            // flags further down, so it stores whatever string the entity carries.
            Property(x => x.IsBusinessOrder).HasColumnName("IsBusinessOrder").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.PriceDesignation).HasColumnName("PriceDesignation").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.MarketplaceId).HasColumnName("MarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.PurchaseOrderNumber).HasColumnName("PurchaseOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RecipientName).HasColumnName("RecipientName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerName).HasColumnName("BuyerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerCompanyName).HasColumnName("BuyerCompanyName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipServiceLevel).HasColumnName("ShipServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Shipping and billing addresses share one layout: three 255-character address lines,
            // 100-character city and state, a 20-character postal code, a 5-character country, and
            // a 100-character phone.
            Property(x => x.ShipAddress1).HasColumnName("ShipAddress1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipAddress2).HasColumnName("ShipAddress2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipAddress3).HasColumnName("ShipAddress3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipCity).HasColumnName("ShipCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ShipState).HasColumnName("ShipState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ShipPostalCode).HasColumnName("ShipPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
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
            // The ship-from columns reuse the city, state, country and postal code sizes of the
            // two address groups, with no address lines or phone.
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
            // This is one of the four bit columns in the key. It must hold true or false on every
            // row, and a different value means a different row rather than an update.
            Property(x => x.IsInvoiceCorrected).HasColumnName("IsInvoiceCorrected").IsRequired().HasColumnType("bit");
            Property(x => x.OriginalVatInvoiceNumber).HasColumnName("OriginalVatInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Neither this column nor the five citation columns has a HasMaxLength setting, so
            // unlike the other text columns no length limit is configured for them here.
            Property(x => x.InvoiceCorrectionDetails).HasColumnName("InvoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BuyerTaxRegistrationType).HasColumnName("BuyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BuyerEInvoiceAccountId).HasColumnName("BuyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.IsBuyerPhysicallyPresent).HasColumnName("IsBuyerPhysicallyPresent").IsRequired().HasColumnType("bit");
            Property(x => x.IsSellerPhysicallyPresent).HasColumnName("IsSellerPhysicallyPresent").IsRequired().HasColumnType("bit");
            Property(x => x.CitationEs).HasColumnName("CitationEs").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CitationIt).HasColumnName("CitationIt").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CitationFr).HasColumnName("CitationFr").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CitationDe).HasColumnName("CitationDe").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CitationEn).HasColumnName("CitationEn").IsOptional().HasColumnType("nvarchar");
            // This is the only bit column marked optional, so it may be NULL; the other four bit
            // columns are required key parts.
            Property(x => x.ExportOutsideEu).HasColumnName("ExportOutsideEu").IsOptional().HasColumnType("bit");
            // This is the last key flag. Together with IsInvoiceCorrected, the two presence flags
            // and the two timestamps, it lets the same order appear once per combination of these
            // values.
            Property(x => x.IsAmazonInvoiced).HasColumnName("IsAmazonInvoiced").IsRequired().HasColumnType("bit");
            // Both timestamps are required key parts. Their column names differ from the property
            // names, so raw SQL against the table must use dErstelltUtc and dAktualisiertUtc.
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName("dAktualisiertUtc").IsRequired().HasColumnType("datetime2");
            // The last two timestamps are optional and outside the key, so they can be set or
            // cleared on a tracked entity like any ordinary column.
            Property(x => x.StatusAktualisiertUtc).HasColumnName("dStatusAktualisiertUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.VerarbeitetUtc).HasColumnName("dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
