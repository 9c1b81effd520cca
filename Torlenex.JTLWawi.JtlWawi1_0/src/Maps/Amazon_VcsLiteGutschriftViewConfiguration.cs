/*
 * Describes to Entity Framework 6 how the Amazon_VcsLiteGutschriftView entity maps onto a database
 * object named vVcsLiteGutschrift in a configurable schema, column by column. The parameterless
 * constructor delegates to the schema-taking one, which does all the work: it sets the object
 * name, declares a composite key and then fixes each property's column name, nullability, SQL
 * type, length and decimal precision. The configuration only takes effect once an instance is
 * added to a model builder's configurations. EF reads these facets when it builds the model, so
 * they must agree with the real columns of the view.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// Each HasKey and Property call made in the constructor adds facets for
	/// Amazon_VcsLiteGutschriftView to the EF model.
	/// </summary>
	public class Amazon_VcsLiteGutschriftViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftView>
	{
		/// <summary>
		/// Chains to the other constructor with the schema "Amazon", so callers that need no other
		/// schema get the object Amazon.vVcsLiteGutschrift.
		/// </summary>
		public Amazon_VcsLiteGutschriftViewConfiguration() :
			this("Amazon")
		{
		}
	
		/// <summary>
		/// Takes the schema as a plain text prefix without any check; in C# a null schema
		/// concatenates as empty, so null and "" both give ".vVcsLiteGutschrift", a name that
		/// starts with a dot.
		/// </summary>
		public Amazon_VcsLiteGutschriftViewConfiguration(string schema)
		{
			// Joins schema and object name with a dot, e.g. "Amazon" gives
			// "Amazon.vVcsLiteGutschrift"; EF 6 splits a dotted name into its schema and object
			// parts.
			ToTable(schema + ".vVcsLiteGutschrift");
			// The key is composite over exactly the twenty properties marked IsRequired below, and
			// no optional one; EF needs key members to be non-nullable, so a property in this list
			// must stay required. Within one context EF treats rows that agree on all twenty
			// values as the same entity instance, so adding or removing a member here changes
			// which rows it keeps apart when it materializes results.
			HasKey(x => new { x.VcsDataId, x.UserId, x.OrderId, x.UploadVersuche, x.sInvoiceCorrected, x.sBuyerPhysicallyPresent, x.sSellerPhysicallyPresent, x.InProgress, x.Processed, x.RechnungId, x.GutschriftId, x.IsAmazonInvoiced, x.EkNetto, x.ArtGewicht, x.Gewicht, x.VcsHerkunftsTyp, x.VcsRechnungId, x.VcsRechnungsherkunftsTyp, x.DuplicateInvoiceId, x.DuplicateInvoiceCorrectionId });
			// Each mapping follows one pattern: the property, its column name in the view, whether
			// the column may hold NULL, then the SQL type and its length or precision facet.
			// VcsDataId and UserId are required ints, as their place in the key demands.
			Property(x => x.VcsDataId).HasColumnName(@"kVCSData").IsRequired().HasColumnType("int");
			Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
			// OrderId is the only string among the key members; it must stay required, since a
			// null string cannot serve as a key value.
			Property(x => x.OrderId).HasColumnName(@"OrderID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.OrderItemId).HasColumnName(@"OrderItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Sku).HasColumnName(@"SKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ProductName).HasColumnName(@"ProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Asin).HasColumnName(@"ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// Every decimal here uses precision 25 and scale 13: 13 digits after the point and 25
			// - 13 = 12 before it, so magnitudes up to just under 1,000,000,000,000 fit, and 3.5,
			// for example, is held as 3.5000000000000.
			Property(x => x.QuantityPurchased).HasColumnName(@"QuantityPurchased").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingId).HasColumnName(@"ShippingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.TransactionId).HasColumnName(@"TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.TransactionType).HasColumnName(@"TransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// The SQL datetime type covers the years 1753 through 9999 in steps of about 3 ms, so
			// a .NET DateTime outside that range, such as DateTime.MinValue, cannot be passed as a
			// value for these columns.
			Property(x => x.OrderDate).HasColumnName(@"OrderDate").IsOptional().HasColumnType("datetime");
			Property(x => x.ShippingDate).HasColumnName(@"ShippingDate").IsOptional().HasColumnType("datetime");
			Property(x => x.Currency).HasColumnName(@"Currency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			Property(x => x.ItemVatInclAmount).HasColumnName(@"ItemVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemVatAmount).HasColumnName(@"ItemVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemVatExclAmount).HasColumnName(@"ItemVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemVatRate).HasColumnName(@"ItemVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemPromoVatInclAmount).HasColumnName(@"ItemPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemPromoVatAmount).HasColumnName(@"ItemPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemPromoVatExclAmount).HasColumnName(@"ItemPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemPromoVatRate).HasColumnName(@"ItemPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingVatInclAmount).HasColumnName(@"ShippingVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingVatAmount).HasColumnName(@"ShippingVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingVatExclAmount).HasColumnName(@"ShippingVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingVatRate).HasColumnName(@"ShippingVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingPromoVatInclAmount).HasColumnName(@"ShippingPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingPromoVatAmount).HasColumnName(@"ShippingPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingPromoVatExclAmount).HasColumnName(@"ShippingPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ShippingPromoVatRate).HasColumnName(@"ShippingPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftWrapVatInclAmount).HasColumnName(@"GiftWrapVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftWrapVatAmount).HasColumnName(@"GiftWrapVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftWrapVatExclAmount).HasColumnName(@"GiftWrapVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftWrapVatRate).HasColumnName(@"GiftWrapVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftPromoVatInclAmount).HasColumnName(@"GiftPromoVatInclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftPromoVatExclAmount).HasColumnName(@"GiftPromoVatExclAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftPromoVatAmount).HasColumnName(@"GiftPromoVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.GiftPromoVatRate).HasColumnName(@"GiftPromoVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ItemPromotionId).HasColumnName(@"ItemPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.ShipPromotionId).HasColumnName(@"ShipPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.GiftPromotionId).HasColumnName(@"GiftPromotionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.BuyerVatNumber).HasColumnName(@"BuyerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.SellerVatNumber).HasColumnName(@"SellerVatNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.IsBusinessOrder).HasColumnName(@"IsBusinessOrder").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.PriceDesignation).HasColumnName(@"PriceDesignation").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.MarketplaceId).HasColumnName(@"MarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.PurchaseOrderNumber).HasColumnName(@"PurchaseOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.RecipientName).HasColumnName(@"RecipientName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BuyerName).HasColumnName(@"BuyerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BuyerCompanyName).HasColumnName(@"BuyerCompanyName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipServiceLevel).HasColumnName(@"ShipServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipAddress1).HasColumnName(@"ShipAddress1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipAddress2).HasColumnName(@"ShipAddress2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipAddress3).HasColumnName(@"ShipAddress3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipCity).HasColumnName(@"ShipCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipState).HasColumnName(@"ShipState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipPostalCode).HasColumnName(@"ShipPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.ShipCountry).HasColumnName(@"ShipCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.ShipPhoneNumber).HasColumnName(@"ShipPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.BillingName).HasColumnName(@"BillingName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillAddress1).HasColumnName(@"BillAddress1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillAddress2).HasColumnName(@"BillAddress2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillAddress3).HasColumnName(@"BillAddress3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillCity).HasColumnName(@"BillCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.BillState).HasColumnName(@"BillState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.BillPostalCode).HasColumnName(@"BillPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.BillCountry).HasColumnName(@"BillCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.BillingPhoneNumber).HasColumnName(@"BillingPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipFromCity).HasColumnName(@"ShipFromCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipFromState).HasColumnName(@"ShipFromState").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ShipFromCountry).HasColumnName(@"ShipFromCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.ShipFromPostalCode).HasColumnName(@"ShipFromPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.FulfilledBy).HasColumnName(@"FulfilledBy").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.InvoiceNumber).HasColumnName(@"InvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.InvoiceStatus).HasColumnName(@"InvoiceStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.InvoiceStatusDescription).HasColumnName(@"InvoiceStatusDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LegacyCustomerOrderItemId).HasColumnName(@"LegacyCustomerOrderItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.RecommendedInvoiceFormat).HasColumnName(@"RecommendedInvoiceFormat").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			// Optional int columns such as kBestellPos need a nullable int property, because a row
			// may carry NULL here; the same holds for kGutschriftPos and kArtikel further down.
			Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsOptional().HasColumnType("int");
			Property(x => x.CreationDate).HasColumnName(@"CreationDate").IsOptional().HasColumnType("datetime");
			Property(x => x.GutschriftPosId).HasColumnName(@"kGutschriftPos").IsOptional().HasColumnType("int");
			// nUploadVersuche is a required int and a key member, so its current value counts
			// toward an entity's identity.
			Property(x => x.UploadVersuche).HasColumnName(@"nUploadVersuche").IsRequired().HasColumnType("int");
			// IsUnicode(false) together with varchar marks these two columns as non-Unicode, so EF
			// passes values compared against them as varchar rather than nvarchar, and characters
			// outside the database code page cannot round-trip.
			Property(x => x.WawiRechnungsnummer).HasColumnName(@"cWawiRechnungsnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
			Property(x => x.WawiRechnungskorrekturnummer).HasColumnName(@"cWawiRechnungskorrekturnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
			Property(x => x.UpdatedDate).HasColumnName(@"UpdatedDate").IsOptional().HasColumnType("datetime");
			// Required bit columns map to bool; the property names here differ from the column
			// names, so HasColumnName is the only link between them.
			Property(x => x.sInvoiceCorrected).HasColumnName(@"isInvoiceCorrected").IsRequired().HasColumnType("bit");
			Property(x => x.riginalVatInvoiceNumber).HasColumnName(@"originalVATInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// No HasMaxLength is given, so this column is declared without a length limit, unlike
			// the bounded nvarchar columns around it.
			Property(x => x.nvoiceCorrectionDetails).HasColumnName(@"invoiceCorrectionDetails").IsOptional().HasColumnType("nvarchar");
			Property(x => x.uyerTaxRegistrationType).HasColumnName(@"buyerTaxRegistrationType").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.uyerEInvoiceAccountId).HasColumnName(@"buyerEInvoiceAccountId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.sBuyerPhysicallyPresent).HasColumnName(@"isBuyerPhysicallyPresent").IsRequired().HasColumnType("bit");
			Property(x => x.sSellerPhysicallyPresent).HasColumnName(@"isSellerPhysicallyPresent").IsRequired().HasColumnType("bit");
			// The five citation columns are optional nvarchar columns without a declared length,
			// each tied to its column by an explicit name because the property name does not match
			// it.
			Property(x => x.itationEs).HasColumnName(@"citationEs").IsOptional().HasColumnType("nvarchar");
			Property(x => x.itationIt).HasColumnName(@"citationIt").IsOptional().HasColumnType("nvarchar");
			Property(x => x.itationFr).HasColumnName(@"citationFr").IsOptional().HasColumnType("nvarchar");
			Property(x => x.itationDe).HasColumnName(@"citationDe").IsOptional().HasColumnType("nvarchar");
			Property(x => x.itationEn).HasColumnName(@"citationEn").IsOptional().HasColumnType("nvarchar");
			// An optional bit maps to a nullable bool, so this property has three states: true,
			// false and NULL.
			Property(x => x.xportOutsideEu).HasColumnName(@"exportOutsideEu").IsOptional().HasColumnType("bit");
			// InProgress and Processed are required bits that belong to the key, so their values
			// take part in how EF tells rows apart.
			Property(x => x.InProgress).HasColumnName(@"nInProgress").IsRequired().HasColumnType("bit");
			Property(x => x.Processed).HasColumnName(@"nProcessed").IsRequired().HasColumnType("bit");
			// kRechnung and kGutschrift are required ints in the key; EF fails to materialize a
			// row that returns NULL for either one, because the properties are non-nullable.
			Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int");
			Property(x => x.IsAmazonInvoiced).HasColumnName(@"IsAmazonInvoiced").IsRequired().HasColumnType("bit");
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
			Property(x => x.Artikelnummer).HasColumnName(@"cArtikelnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// These three decimals are required and in the key, unlike the optional amount columns
			// above, so they map to non-nullable decimal properties with the same 25,13 precision.
			Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// SQL tinyint maps to a .NET byte, so VcsHerkunftsTyp and VcsRechnungsherkunftsTyp
			// hold values from 0 to 255.
			Property(x => x.VcsHerkunftsTyp).HasColumnName(@"nVcsHerkunftsTyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.VcsRechnungId).HasColumnName(@"kVcsRechnung").IsRequired().HasColumnType("int");
			Property(x => x.VcsRechnungsherkunftsTyp).HasColumnName(@"nVcsRechnungsherkunftsTyp").IsRequired().HasColumnType("tinyint");
			// DuplicateInvoiceId and DuplicateInvoiceCorrectionId are required ints and the last
			// two of the twenty key members named in HasKey.
			Property(x => x.DuplicateInvoiceId).HasColumnName(@"DuplicateInvoiceId").IsRequired().HasColumnType("int");
			Property(x => x.DuplicateInvoiceCorrectionId).HasColumnName(@"DuplicateInvoiceCorrectionId").IsRequired().HasColumnType("int");
		}
	}
}
