/*
 * Maps the self-invoice entity onto a single table using Entity Framework 6 code-first
 * configuration. The constructor that takes a schema does all the work. It names the table and
 * declares the identity key. It then fixes each mapped property's column name, SQL type,
 * nullability, length and precision. The parameterless constructor only supplies a default schema,
 * so both constructors produce the same mapping. No relationships or indexes are declared here,
 * and the mapping applies only once an instance is added to a model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsSelfInvoiceConfiguration : EntityTypeConfiguration<Amazon_VcsSelfInvoice>
    {
        /// <summary>
        /// Chains to the schema-taking constructor with a fixed default schema name, so callers
        /// that pass nothing get that schema.
        /// </summary>
        public Amazon_VcsSelfInvoiceConfiguration() : this("Amazon")
        {
        }

        /// <summary>
        /// The schema string is joined to the table name with a dot. For example, a schema of
        /// "Amazon" yields the table name "Amazon.tVcsSelfInvoice", and a different schema maps the
        /// same columns to a table of that name in the other schema.
        /// </summary>
        public Amazon_VcsSelfInvoiceConfiguration(string schema)
        {
            // Entity Framework 6 reads the text before the dot as the schema and the rest as the
            // table name, so the schema argument should not contain its own dot.
            ToTable(schema + ".tVcsSelfInvoice");
            HasKey(x => x.VcsDataId);
            // The identity option makes the database assign the key on insert and lets Entity
            // Framework read it back after saving. Any key value set on a new entity before the
            // insert is not written.
            Property(x => x.VcsDataId).HasColumnName("kVCSData").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // HasColumnName ties each property to a fixed column, so renaming a property leaves
            // the table unchanged, but changing a column name here breaks the mapping against an
            // existing table.
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            // This is the one text column marked required, so it maps to a NOT NULL column; every
            // other text column in this table is nullable.
            Property(x => x.OrderId).HasColumnName("OrderID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderItemId).HasColumnName("OrderItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Sku).HasColumnName("SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ProductName).HasColumnName("ProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Each HasMaxLength sets the declared column width in characters. A value longer than
            // that width does not fit the column.
            Property(x => x.Asin).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
            // it. A quantity or amount therefore has to stay below one trillion in magnitude, and
            // any fraction finer than 13 places does not fit.
            Property(x => x.QuantityPurchased).HasColumnName("QuantityPurchased").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShippingId).HasColumnName("ShippingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TransactionType).HasColumnName("TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // SQL Server datetime has a narrower range than .NET DateTime, so DateTime.MinValue or
            // an uninitialised date cannot be stored in these columns.
            Property(x => x.OrderDate).HasColumnName("OrderDate").IsOptional().HasColumnType("datetime");
            Property(x => x.ShippingDate).HasColumnName("ShippingDate").IsOptional().HasColumnType("datetime");
            Property(x => x.Currency).HasColumnName("Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ItemVatInclAmount).HasColumnName("ItemVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ItemVatAmount).HasColumnName("ItemVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ItemVatExclAmount).HasColumnName("ItemVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // The rate columns share the amounts' precision, so a rate is stored in whatever form
            // the caller supplies, whether as a fraction or a percentage.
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
            // The three gift promotion amounts are declared in a different order from the other
            // groups, but declaration order does not affect the mapping.
            Property(x => x.GiftPromoVatInclAmount).HasColumnName("GiftPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatExclAmount).HasColumnName("GiftPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatAmount).HasColumnName("GiftPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GiftPromoVatRate).HasColumnName("GiftPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ItemPromotionId).HasColumnName("ItemPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ShipPromotionId).HasColumnName("ShipPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.GiftPromotionId).HasColumnName("GiftPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BuyerVatNumber).HasColumnName("BuyerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.SellerVatNumber).HasColumnName("SellerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // The business-order flag is mapped as short text, not as a bit, so its value is
            // stored exactly as given, limited to five characters.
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
            // These two references are nullable ints, so a row can exist before it is linked to
            // either position.
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.CreationDate).HasColumnName("CreationDate").IsOptional().HasColumnType("datetime");
            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsOptional().HasColumnType("int");
            // This is a required int, so the column cannot be null and new rows must carry a
            // count, with zero as the natural starting value.
            Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
            // IsUnicode(false) together with varchar stores these numbers as non-Unicode text, so
            // characters outside the database code page cannot be kept faithfully.
            Property(x => x.WawiRechnungsnummer).HasColumnName("cWawiRechnungsnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.WawiRechnungskorrekturnummer).HasColumnName("cWawiRechnungskorrekturnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.UpdatedDate).HasColumnName("UpdatedDate").IsOptional().HasColumnType("datetime");
            // Required bit columns map to NOT NULL, so every row holds an explicit true or false
            // for these flags.
            Property(x => x.sInvoiceCorrected).HasColumnName("isInvoiceCorrected").IsRequired().HasColumnType("bit");
            Property(x => x.riginalVatInvoiceNumber).HasColumnName("originalVATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // No maximum length is configured for this text column or for the citation columns
            // below, so they are not held to a fixed width like the other nvarchar columns.
            Property(x => x.nvoiceCorrectionDetails).HasColumnName("invoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
            Property(x => x.uyerTaxRegistrationType).HasColumnName("buyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.uyerEInvoiceAccountId).HasColumnName("buyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.sBuyerPhysicallyPresent).HasColumnName("isBuyerPhysicallyPresent").IsRequired().HasColumnType("bit");
            Property(x => x.sSellerPhysicallyPresent).HasColumnName("isSellerPhysicallyPresent").IsRequired().HasColumnType("bit");
            Property(x => x.itationEs).HasColumnName("citationEs").IsOptional().HasColumnType("nvarchar");
            Property(x => x.itationIt).HasColumnName("citationIt").IsOptional().HasColumnType("nvarchar");
            Property(x => x.itationFr).HasColumnName("citationFr").IsOptional().HasColumnType("nvarchar");
            Property(x => x.itationDe).HasColumnName("citationDe").IsOptional().HasColumnType("nvarchar");
            Property(x => x.itationEn).HasColumnName("citationEn").IsOptional().HasColumnType("nvarchar");
            // Unlike the other flags, this bit is optional, so the column can hold null as a third
            // state besides true and false.
            Property(x => x.xportOutsideEu).HasColumnName("exportOutsideEu").IsOptional().HasColumnType("bit");
            // These two required bits are stored as NOT NULL flags on each row.
            Property(x => x.InProgress).HasColumnName("nInProgress").IsRequired().HasColumnType("bit");
            Property(x => x.Processed).HasColumnName("nProcessed").IsRequired().HasColumnType("bit");
            // Both ids are required ints, unlike the optional position ids above, so every row
            // must hold a value in both columns even when no matching record is meant.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsRequired().HasColumnType("int");
            // This final flag is also a required bit, so inserts must supply it along with the
            // other NOT NULL columns.
            Property(x => x.IsAmazonInvoiced).HasColumnName("IsAmazonInvoiced").IsRequired().HasColumnType("bit");
        }
    }
}
