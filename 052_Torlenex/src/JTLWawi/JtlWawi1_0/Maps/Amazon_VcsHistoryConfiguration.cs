#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	// Amazon_VcsHistory
	public class Amazon_VcsHistoryConfiguration : EntityTypeConfiguration<Amazon_VcsHistory>
	{
		/// <summary>
		/// Uses the default schema, so the table resolves to Amazon.tVcsHistory.
		/// </summary>
		public Amazon_VcsHistoryConfiguration()
			: this("Amazon")
		{
		}

		/// <summary>
		/// Only the schema varies between instances; passing "Sales", for example, maps the same
		/// columns to Sales.tVcsHistory.
		/// </summary>
		public Amazon_VcsHistoryConfiguration(string schema)
		{
			// The schema and table name are joined by plain string concatenation, so the schema
			// argument is used exactly as given.
			ToTable(schema + ".tVcsHistory");
			// The key spans the message, the user and the creation timestamp. The bit flags are
			// not part of it, so changing InProgress, Processed, IsInvoiceCorrected or
			// IsAmazonInvoiced on a loaded entity is saved as an ordinary update. All three key
			// values must be set before adding.
			HasKey(x => new { x.MessageId, x.UserId, x.CreatedAtUtc});

			// Properties
			Property(x => x.MessageId).HasColumnName("kMessageId").IsRequired().HasColumnType("int");
			// Column names here and below differ from property names, so raw SQL must use the
			// names given to HasColumnName, such as kUser for UserId.
			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			// HasMaxLength sets the length facet for nvarchar in characters, so MarketplaceId
			// holds up to 20 characters and MerchantId up to 50.
			Property(x => x.MarketplaceId).HasColumnName("MarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.MerchantId).HasColumnName("MerchantID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			// These columns use SQL Server's datetime type, whose range is narrower than
			// DateTime's and whose time part is rounded to steps of about three milliseconds, so a
			// default DateTime or finer time detail cannot be stored as given.
			Property(x => x.OrderDate).HasColumnName("OrderDate").IsOptional().HasColumnType("datetime");
			Property(x => x.TransactionType).HasColumnName("TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.OrderId).HasColumnName("OrderID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipmentDate).HasColumnName("ShipmentDate").IsOptional().HasColumnType("datetime");
			Property(x => x.ShipmentId).HasColumnName("ShipmentID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Asin).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Sku).HasColumnName("SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// Quantity is an optional int, so a missing quantity stays null and distinct from
			// zero.
			Property(x => x.Quantity).HasColumnName("Quantity").IsOptional().HasColumnType("int");
			Property(x => x.TaxCalculationDate).HasColumnName("TaxCalculationDate").IsOptional().HasColumnType("datetime");
			// decimal(25,13) keeps 13 digits after the point and 12 before it; a rate of 0.19 is
			// stored as 0.1900000000000, and fractional digits beyond the thirteenth do not
			// survive a round trip.
			Property(x => x.TaxRate).HasColumnName("TaxRate").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ProductTaxCode).HasColumnName("ProductTaxCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Currency).HasColumnName("Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			Property(x => x.TaxType).HasColumnName("TaxType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.TaxCalculationReasonCode).HasColumnName("TaxCalculationReasonCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.TaxAddressRole).HasColumnName("TaxAddressRole").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.JurisdictionLevel).HasColumnName("JurisdictionLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.JurisdictionName).HasColumnName("JurisdictionName").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
			// The OUR_PRICE, SHIPPING and GIFTWRAP groups each map the same six amounts: inclusive
			// price, tax, exclusive price, and the three promo counterparts. All six are optional
			// decimal(25,13), so null stays distinct from a zero amount.
			Property(x => x.OurPriceTaxInclusiveSellingPrice).HasColumnName("OUR_PRICETaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.OurPriceTaxAmount).HasColumnName("OUR_PRICETaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.OurPriceTaxExclusiveSellingPrice).HasColumnName("OUR_PRICETaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.OurPriceTaxInclusivePromoAmount).HasColumnName("OUR_PRICETaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.OurPriceTaxAmountPromo).HasColumnName("OUR_PRICETaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.OurPriceTaxExclusivePromoAmount).HasColumnName("OUR_PRICETaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			// The shipping amounts repeat the item-price pattern column for column, differing only
			// in the SHIPPING prefix.
			Property(x => x.ShippingTaxInclusiveSellingPrice).HasColumnName("SHIPPINGTaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ShippingTaxAmount).HasColumnName("SHIPPINGTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ShippingTaxExclusiveSellingPrice).HasColumnName("SHIPPINGTaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ShippingTaxInclusivePromoAmount).HasColumnName("SHIPPINGTaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ShippingTaxAmountPromo).HasColumnName("SHIPPINGTaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ShippingTaxExclusivePromoAmount).HasColumnName("SHIPPINGTaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			// The gift wrap amounts follow the same six-column pattern with the GIFTWRAP prefix.
			Property(x => x.GiftwrapTaxInclusiveSellingPrice).HasColumnName("GIFTWRAPTaxInclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GiftwrapTaxAmount).HasColumnName("GIFTWRAPTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GiftwrapTaxExclusiveSellingPrice).HasColumnName("GIFTWRAPTaxExclusiveSellingPrice").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GiftwrapTaxInclusivePromoAmount).HasColumnName("GIFTWRAPTaxInclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GiftwrapTaxAmountPromo).HasColumnName("GIFTWRAPTaxAmountPromo").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.GiftwrapTaxExclusivePromoAmount).HasColumnName("GIFTWRAPTaxExclusivePromoAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.SellerTaxRegistration).HasColumnName("SellerTaxRegistration").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.SellerTaxRegistrationJurisdiction).HasColumnName("SellerTaxRegistrationJurisdiction").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.BuyerTaxRegistration).HasColumnName("BuyerTaxRegistration").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.BuyerTaxRegistrationJurisdiction).HasColumnName("BuyerTaxRegistrationJurisdiction").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.InvoiceLevelCurrencyCode).HasColumnName("InvoiceLevelCurrencyCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			// The exchange rate shares the decimal(25,13) precision, leaving 13 fractional digits
			// for the rate itself.
			Property(x => x.InvoiceLevelExchangeRate).HasColumnName("InvoiceLevelExchangeRate").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.InvoiceLevelExchangeRateDate).HasColumnName("InvoiceLevelExchangeRateDate").IsOptional().HasColumnType("datetime");
			// ConvertedTaxAmount is stored independently of the rate and the tax amounts; nothing
			// in this mapping derives it from them.
			Property(x => x.ConvertedTaxAmount).HasColumnName("ConvertedTaxAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.VatInvoiceNumber).HasColumnName("VATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// Invoice URLs are limited to 500 characters in the model, as is EInvoiceUrl further
			// down.
			Property(x => x.InvoiceUrl).HasColumnName("InvoiceUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.ExportOutsideEu).HasColumnName("ExportOutsideEU").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			// City fields allow 300 characters, while the country fields allow only 10, for both
			// ship-from and ship-to addresses.
			Property(x => x.ShipFromCity).HasColumnName("ShipFromCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(300);
			Property(x => x.ShipFromState).HasColumnName("ShipFromState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipFromCountry).HasColumnName("ShipFromCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			Property(x => x.ShipFromPostalCode).HasColumnName("ShipFromPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipFromTaxLocationCode).HasColumnName("ShipFromTaxLocationCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipToCity).HasColumnName("ShipToCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(300);
			Property(x => x.ShipToState).HasColumnName("ShipToState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipToCountry).HasColumnName("ShipToCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			Property(x => x.ShipToPostalCode).HasColumnName("ShipToPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipToLocationCode).HasColumnName("ShipToLocationCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ReturnFcCountry).HasColumnName("ReturnFcCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// kRechnung, kGutschrift, kArtikel and kAmazonBestellungPos are mapped only as
			// optional int columns. This configuration declares no relationships or foreign keys
			// for them, so Entity Framework neither checks nor loads related rows through these
			// values.
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsOptional().HasColumnType("int");
			// The nInProgress and nProcessed bit flags are required, so every row must have an
			// explicit true or false for both.
			Property(x => x.InProgress).HasColumnName("nInProgress").IsRequired().HasColumnType("bit");
			Property(x => x.Processed).HasColumnName("nProcessed").IsRequired().HasColumnType("bit");
			Property(x => x.TaxReportingScheme).HasColumnName("TaxReportingScheme").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.IsInvoiceCorrected).HasColumnName("IsInvoiceCorrected").IsRequired().HasColumnType("bit");
			// OriginalVatInvoiceNumber uses the same 100-character limit as VatInvoiceNumber.
			Property(x => x.OriginalVatInvoiceNumber).HasColumnName("OriginalVATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// No HasMaxLength is set here, so the model places no length limit on
			// InvoiceCorrectionDetails; the same holds for SdiInvoiceErrorDescription.
			Property(x => x.InvoiceCorrectionDetails).HasColumnName("InvoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
			Property(x => x.SdiInvoiceDeliveryStatus).HasColumnName("SDIInvoiceDeliveryStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.SdiInvoiceErrorCode).HasColumnName("SDIInvoiceErrorCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.SdiInvoiceErrorDescription).HasColumnName("SDIInvoiceErrorDescription").IsOptional().HasColumnType("nvarchar");
			// The SDI status columns are all optional and are mapped without any dependency on the
			// invoice columns above.
			Property(x => x.SdiInvoiceStatusLastUpdatedDate).HasColumnName("SDIInvoiceStatusLastUpdatedDate").IsOptional().HasColumnType("datetime");
			Property(x => x.TaxCollectionResponsibility).HasColumnName("TaxCollectionResponsibility").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
			// CreatedAtUtc is required and is the last part of the key. Because datetime rounds
			// the stored time, two rows for the same message and user need creation times that
			// still differ after rounding. A value used to find or update a row must also match
			// the stored, rounded time.
			Property(x => x.CreatedAtUtc).HasColumnName("dCreatedAtUtc").IsRequired().HasColumnType("datetime");
			// Unlike the creation time, the update, status and processed timestamps may be null.
			Property(x => x.UpdatedAtUtc).HasColumnName("dUpdatedAtUtc").IsOptional().HasColumnType("datetime");
			Property(x => x.StatusUpdatedAtUtc).HasColumnName("dStatusUpdatedAtUtc").IsOptional().HasColumnType("datetime");
			Property(x => x.ProcessedAtUtc).HasColumnName("dProcessedAtUtc").IsOptional().HasColumnType("datetime");
			Property(x => x.BuyerTaxRegistrationType).HasColumnName("BuyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			// Like the other tax registration fields, the buyer registration type and e-invoice
			// account id are limited to 30 characters.
			Property(x => x.BuyerEInvoiceAccountId).HasColumnName("BuyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			// IsAmazonInvoiced is required, like the other flags.
			Property(x => x.IsAmazonInvoiced).HasColumnName("IsAmazonInvoiced").IsRequired().HasColumnType("bit");
			Property(x => x.EInvoiceUrl).HasColumnName("EInvoiceUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			// A public read-write property added to the entity without a line in this constructor
			// is still mapped by Entity Framework convention, using its property name as the
			// column name.
			Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsOptional().HasColumnType("int");
		}
	}
}

#pragma warning restore 1591
