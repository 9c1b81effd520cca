/*
 * Maps the Amazon_VcsHistory entity to a SQL Server table for Entity Framework 6 code-first. All
 * configuration runs in the constructor through the EntityTypeConfiguration fluent API, so EF
 * applies it only when an instance is added to a model builder's configurations. It sets the table
 * and schema and a six-part composite key, then gives each property its column name, SQL type,
 * required or optional flag, and string length or decimal precision. The parameterless constructor
 * chains to the schema constructor, so both paths run the same mapping.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Holds no fields or state of its own. Each instance only records mapping rules on the base
    /// configuration, and a second instance built for another schema maps the same entity to a
    /// differently qualified table.
    /// </summary>
    public class Amazon_VcsHistoryConfiguration : EntityTypeConfiguration<Amazon_VcsHistory>
    {
        /// <summary>
        /// Defaults the schema to "Amazon", so the mapped table becomes Amazon.tVcsHistory.
        /// </summary>
        public Amazon_VcsHistoryConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// The schema string is prefixed to the table name exactly as given, with no trimming or
        /// checks. For example, "Amazon" yields "Amazon.tVcsHistory".
        /// </summary>
        public Amazon_VcsHistoryConfiguration(string schema)
        {
            // EF6 splits a dotted table name at the dot into schema and table. So
            // "Amazon.tVcsHistory" targets table tVcsHistory in schema Amazon, not a table whose
            // name contains a dot.
            ToTable(schema + ".tVcsHistory");
            // Entity identity rests on all six values together. Two rows with the same MessageId
            // and UserId are still distinct entities if either flag or either timestamp differs.
            // EF6 treats key properties of a tracked entity as fixed, so a different value in any
            // of these six refers to a different row.
            HasKey(x => new {x.MessageId, x.UserId, x.IsInvoiceCorrected, x.IsAmazonInvoiced, x.ErstelltUtc, x.AktualisiertUtc});

            // Required bigint key column. The property type must be a 64-bit integer to match.
            Property(x => x.MessageId).HasColumnName(@"kMessageId").IsRequired().HasColumnType("bigint");
            // Required int key column named kUser, while the property is named UserId. Queries
            // through EF use the property name, and raw SQL must use the column name.
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            // Optional text columns like this one accept null. With EF's save-time validation
            // switched on, a string longer than HasMaxLength (here 20 characters) fails validation
            // in SaveChanges and is never sent to the database.
            Property(x => x.MarketplaceId).HasColumnName(@"MarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.MerchantId).HasColumnName(@"MerchantID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // The SQL date type keeps no time of day. A DateTime of 14:30 on some day is stored
            // and read back as midnight of that day.
            Property(x => x.OrderDate).HasColumnName(@"OrderDate").IsOptional().HasColumnType("date");
            Property(x => x.TransactionType).HasColumnName(@"TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderId).HasColumnName(@"OrderID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShipmentDate).HasColumnName(@"ShipmentDate").IsOptional().HasColumnType("date");
            Property(x => x.ShipmentId).HasColumnName(@"ShipmentID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.TransactionId).HasColumnName(@"TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Asin).HasColumnName(@"ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Sku).HasColumnName(@"SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Nullable int. A missing quantity stays null rather than becoming 0.
            Property(x => x.Quantity).HasColumnName(@"Quantity").IsOptional().HasColumnType("int");
            Property(x => x.TaxCalculationDate).HasColumnName(@"TaxCalculationDate").IsOptional().HasColumnType("date");
            // decimal(25,13) allows 12 digits before and 13 after the decimal point. A rate of
            // 0.19 is held as 0.1900000000000, and values of 10^12 or more do not fit.
            Property(x => x.TaxRate).HasColumnName(@"TaxRate").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ProductTaxCode).HasColumnName(@"ProductTaxCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Currency).HasColumnName(@"Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.TaxType).HasColumnName(@"TaxType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.TaxCalculationReasonCode).HasColumnName(@"TaxCalculationReasonCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.TaxAddressRole).HasColumnName(@"TaxAddressRole").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.JurisdictionLevel).HasColumnName(@"JurisdictionLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.JurisdictionName).HasColumnName(@"JurisdictionName").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
            // The next six columns repeat one pattern for the item price: tax-inclusive amount,
            // tax amount and tax-exclusive amount, first for the selling price and then for the
            // promotion. The column names keep the OUR_PRICE prefix, which differs from the
            // property names.
            Property(x => x.OurPriceTaxInclusiveSellingPrice).HasColumnName(@"OUR_PRICETaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OurPriceTaxAmount).HasColumnName(@"OUR_PRICETaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OurPriceTaxExclusiveSellingPrice).HasColumnName(@"OUR_PRICETaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OurPriceTaxInclusivePromoAmount).HasColumnName(@"OUR_PRICETaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OurPriceTaxAmountPromo).HasColumnName(@"OUR_PRICETaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OurPriceTaxExclusivePromoAmount).HasColumnName(@"OUR_PRICETaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            // Same six-column pattern for shipping, with the column prefix SHIPPING.
            Property(x => x.ShippingTaxInclusiveSellingPrice).HasColumnName(@"SHIPPINGTaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingTaxAmount).HasColumnName(@"SHIPPINGTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingTaxExclusiveSellingPrice).HasColumnName(@"SHIPPINGTaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingTaxInclusivePromoAmount).HasColumnName(@"SHIPPINGTaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingTaxAmountPromo).HasColumnName(@"SHIPPINGTaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingTaxExclusivePromoAmount).HasColumnName(@"SHIPPINGTaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            // Same six-column pattern for gift wrap, with the column prefix GIFTWRAP. No relation
            // between the inclusive, tax and exclusive values is enforced by this mapping.
            Property(x => x.GiftwrapTaxInclusiveSellingPrice).HasColumnName(@"GIFTWRAPTaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GiftwrapTaxAmount).HasColumnName(@"GIFTWRAPTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GiftwrapTaxExclusiveSellingPrice).HasColumnName(@"GIFTWRAPTaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GiftwrapTaxInclusivePromoAmount).HasColumnName(@"GIFTWRAPTaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GiftwrapTaxAmountPromo).HasColumnName(@"GIFTWRAPTaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GiftwrapTaxExclusivePromoAmount).HasColumnName(@"GIFTWRAPTaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SellerTaxRegistration).HasColumnName(@"SellerTaxRegistration").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.SellerTaxRegistrationJurisdiction).HasColumnName(@"SellerTaxRegistrationJurisdiction").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.BuyerTaxRegistration).HasColumnName(@"BuyerTaxRegistration").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BuyerTaxRegistrationJurisdiction).HasColumnName(@"BuyerTaxRegistrationJurisdiction").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.InvoiceLevelCurrencyCode).HasColumnName(@"InvoiceLevelCurrencyCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // Uses the same decimal(25,13) precision as the money amounts.
            Property(x => x.InvoiceLevelExchangeRate).HasColumnName(@"InvoiceLevelExchangeRate").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.InvoiceLevelExchangeRateDate).HasColumnName(@"InvoiceLevelExchangeRateDate").IsOptional().HasColumnType("date");
            Property(x => x.ConvertedTaxAmount).HasColumnName(@"ConvertedTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            // Column name uses upper-case VAT while the property uses VatInvoiceNumber, so the
            // explicit column name is required to match the table.
            Property(x => x.VatInvoiceNumber).HasColumnName(@"VATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Allows up to 500 characters, the widest limit set in this mapping.
            Property(x => x.InvoiceUrl).HasColumnName(@"InvoiceUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
            Property(x => x.ExportOutsideEu).HasColumnName(@"ExportOutsideEU").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.ShipFromCity).HasColumnName(@"ShipFromCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(300);
            Property(x => x.ShipFromState).HasColumnName(@"ShipFromState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ShipFromCountry).HasColumnName(@"ShipFromCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ShipFromPostalCode).HasColumnName(@"ShipFromPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShipFromTaxLocationCode).HasColumnName(@"ShipFromTaxLocationCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShipToCity).HasColumnName(@"ShipToCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(300);
            Property(x => x.ShipToState).HasColumnName(@"ShipToState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ShipToCountry).HasColumnName(@"ShipToCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ShipToPostalCode).HasColumnName(@"ShipToPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShipToLocationCode).HasColumnName(@"ShipToLocationCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ReturnFcCountry).HasColumnName(@"ReturnFcCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.TaxReportingScheme).HasColumnName(@"TaxReportingScheme").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Required bit column that is also part of the key. A row's value is fixed once it is
            // tracked, so a corrected and an uncorrected record for the same message can coexist
            // as separate rows.
            Property(x => x.IsInvoiceCorrected).HasColumnName(@"IsInvoiceCorrected").IsRequired().HasColumnType("bit");
            Property(x => x.OriginalVatInvoiceNumber).HasColumnName(@"OriginalVATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Has no HasMaxLength, so the model sets no length limit and EF does not length-check
            // this column before saving.
            Property(x => x.InvoiceCorrectionDetails).HasColumnName(@"InvoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
            Property(x => x.SdiInvoiceDeliveryStatus).HasColumnName(@"SDIInvoiceDeliveryStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.SdiInvoiceErrorCode).HasColumnName(@"SDIInvoiceErrorCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Also has no length limit, unlike the 30-character error code before it.
            Property(x => x.SdiInvoiceErrorDescription).HasColumnName(@"SDIInvoiceErrorDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.SdiInvoiceStatusLastUpdatedDate).HasColumnName(@"SDIInvoiceStatusLastUpdatedDate").IsOptional().HasColumnType("date");
            Property(x => x.TaxCollectionResponsibility).HasColumnName(@"TaxCollectionResponsibility").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BuyerTaxRegistrationType).HasColumnName(@"BuyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BuyerEInvoiceAccountId).HasColumnName(@"BuyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Required bit column and the last of the non-timestamp key parts. It is set before
            // the two timestamp key columns only because of property order here; key column order
            // comes from the HasKey expression.
            Property(x => x.IsAmazonInvoiced).HasColumnName(@"IsAmazonInvoiced").IsRequired().HasColumnType("bit");
            Property(x => x.EInvoiceUrl).HasColumnName(@"EInvoiceUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
            // datetime2 accepts dates back to year 1, unlike datetime, which starts in 1753. An
            // unset DateTime (0001-01-01) therefore saves without a range error, but it then
            // becomes part of the row's key.
            Property(x => x.ErstelltUtc).HasColumnName(@"dErstelltUtc").IsRequired().HasColumnType("datetime2");
            // Required and part of the key. A new update time on an existing record means a
            // different entity, not an edit of the tracked one.
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").IsRequired().HasColumnType("datetime2");
            // Optional and outside the key, so it can be set or cleared on a tracked entity and
            // saved as a normal update.
            Property(x => x.StatusAktualisiertUtc).HasColumnName(@"dStatusAktualisiertUtc").IsOptional().HasColumnType("datetime2");
            // Optional and outside the key. Null means no processing time has been recorded.
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
