/*
 * Maps the entity Amazon_VcsLiteRechnungView onto the database object vVcsLiteRechnung through
 * Entity Framework 6 fluent configuration, under the schema Amazon unless another is given. The
 * parameterless constructor forwards to the schema constructor. That constructor first names the
 * object, then declares a composite key, then gives each property its column name, SQL type,
 * nullability and size. The key lists exactly the nineteen properties marked IsRequired below, so
 * the key and the set of required columns have to change together. Like any
 * EntityTypeConfiguration, it only takes effect once added to a model builder's configurations
 * before the model is built.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    /// <summary>
    /// Each fluent call in the constructor records a rule on the base configuration; nothing
    /// touches the database until Entity Framework builds the model and runs a query.
    /// </summary>
    public class Amazon_VcsLiteRechnungViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteRechnungView>
    {
        /// <summary>
        /// Chains to the other constructor with "Amazon", so a caller that passes nothing gets the
        /// name Amazon.vVcsLiteRechnung.
        /// </summary>
        public Amazon_VcsLiteRechnungViewConfiguration() : this("Amazon")
        {
        }

        /// <summary>
        /// The schema is inserted into the name as given, with no escaping; a null schema
        /// concatenates as an empty string, giving ".vVcsLiteRechnung".
        /// </summary>
        public Amazon_VcsLiteRechnungViewConfiguration(string schema)
        {
            // Entity Framework 6 splits a dotted name at the dot into schema and object name, so
            // the default yields schema Amazon and object vVcsLiteRechnung; ToTable is also how a
            // view is mapped, and EF selects from it the same way.
            ToTable(schema + ".vVcsLiteRechnung");
            // Entity Framework needs a key to track rows, and key properties may not be null, so
            // this key covers every property configured IsRequired below and none of the optional
            // ones. Two rows equal in all nineteen values share one key, and a tracking query then
            // hands back a single entity instance for both. Adding, dropping or changing the
            // nullability of a column means revisiting this list.
            HasKey(x => new { x.VcsDataId,x.UserId,x.OrderId,x.UploadVersuche,x.sInvoiceCorrected,x.sBuyerPhysicallyPresent,x.sSellerPhysicallyPresent,x.InProgress,x.Processed,x.RechnungId,x.GutschriftId,x.IsAmazonInvoiced,x.EkNetto,x.ArtGewicht,x.Gewicht,x.VcsHerkunftsTyp,x.BestellungUebernommen,x.DuplicateInvoiceId,x.DuplicateInvoiceCorrectionId }); // primary keys

            // Each HasColumnName ties a property to a differently spelled column, here kVCSData to
            // VcsDataId; renaming the property needs no schema change, while renaming the column
            // needs this string updated.
            Property(x => x.VcsDataId).HasColumnName(@"kVCSData").HasColumnType("int").IsRequired();
            Property(x => x.UserId).HasColumnName(@"kUser").HasColumnType("int").IsRequired();
            // OrderId is the only string in the key; IsRequired with HasMaxLength(50) declares
            // nvarchar(50) NOT NULL, so this property never holds null when read through the
            // mapping.
            Property(x => x.OrderId).HasColumnName(@"OrderID").HasColumnType("nvarchar").IsRequired().HasMaxLength(50);
            Property(x => x.OrderItemId).HasColumnName(@"OrderItemID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.Sku).HasColumnName(@"SKU").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ProductName).HasColumnName(@"ProductName").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"ASIN").HasColumnType("nvarchar").IsOptional().HasMaxLength(10);
            // Precision 25 with scale 13 leaves 25 - 13 = 12 integer digits, so the largest value
            // is 999999999999.9999999999999; every decimal in this mapping uses these same facets.
            Property(x => x.QuantityPurchased).HasColumnName(@"QuantityPurchased").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingId).HasColumnName(@"ShippingID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.TransactionId).HasColumnName(@"TransactionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.TransactionType).HasColumnName(@"TransactionType").HasColumnType("nvarchar").IsOptional().HasMaxLength(10);
            // SQL Server datetime covers years 1753 to 9999 and rounds to about 3 ms, so a
            // DateTime earlier than 1753 cannot be stored in these columns.
            Property(x => x.OrderDate).HasColumnName(@"OrderDate").HasColumnType("datetime").IsOptional();
            Property(x => x.ShippingDate).HasColumnName(@"ShippingDate").HasColumnType("datetime").IsOptional();
            Property(x => x.Currency).HasColumnName(@"Currency").HasColumnType("nvarchar").IsOptional().HasMaxLength(10);
            // The VAT columns come in groups of four per charge kind (item, item promotion,
            // shipping, shipping promotion, gift wrap, gift promotion), each with incl, vat and
            // excl amounts plus a rate, all optional.
            Property(x => x.ItemVatInclAmount).HasColumnName(@"ItemVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemVatAmount).HasColumnName(@"ItemVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemVatExclAmount).HasColumnName(@"ItemVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemVatRate).HasColumnName(@"ItemVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemPromoVatInclAmount).HasColumnName(@"ItemPromoVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemPromoVatAmount).HasColumnName(@"ItemPromoVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemPromoVatExclAmount).HasColumnName(@"ItemPromoVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ItemPromoVatRate).HasColumnName(@"ItemPromoVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingVatInclAmount).HasColumnName(@"ShippingVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingVatAmount).HasColumnName(@"ShippingVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingVatExclAmount).HasColumnName(@"ShippingVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingVatRate).HasColumnName(@"ShippingVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingPromoVatInclAmount).HasColumnName(@"ShippingPromoVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingPromoVatAmount).HasColumnName(@"ShippingPromoVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingPromoVatExclAmount).HasColumnName(@"ShippingPromoVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.ShippingPromoVatRate).HasColumnName(@"ShippingPromoVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftWrapVatInclAmount).HasColumnName(@"GiftWrapVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftWrapVatAmount).HasColumnName(@"GiftWrapVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftWrapVatExclAmount).HasColumnName(@"GiftWrapVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftWrapVatRate).HasColumnName(@"GiftWrapVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftPromoVatInclAmount).HasColumnName(@"GiftPromoVatInclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftPromoVatExclAmount).HasColumnName(@"GiftPromoVatExclAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftPromoVatAmount).HasColumnName(@"GiftPromoVatAmount").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            Property(x => x.GiftPromoVatRate).HasColumnName(@"GiftPromoVatRate").HasColumnType("decimal").IsOptional().HasPrecision(25,13);
            // The three promotion IDs are optional nvarchar(50) text, one per charge kind that has
            // a promotion group above.
            Property(x => x.ItemPromotionId).HasColumnName(@"ItemPromotionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.ShipPromotionId).HasColumnName(@"ShipPromotionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.GiftPromotionId).HasColumnName(@"GiftPromotionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.BuyerVatNumber).HasColumnName(@"BuyerVatNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.SellerVatNumber).HasColumnName(@"SellerVatNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            // IsBusinessOrder and PriceDesignation are nvarchar(5) text rather than bit, so the
            // property carries string values, not a bool.
            Property(x => x.IsBusinessOrder).HasColumnName(@"IsBusinessOrder").HasColumnType("nvarchar").IsOptional().HasMaxLength(5);
            Property(x => x.PriceDesignation).HasColumnName(@"PriceDesignation").HasColumnType("nvarchar").IsOptional().HasMaxLength(5);
            Property(x => x.MarketplaceId).HasColumnName(@"MarketplaceID").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);
            Property(x => x.PurchaseOrderNumber).HasColumnName(@"PurchaseOrderNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.RecipientName).HasColumnName(@"RecipientName").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BuyerName).HasColumnName(@"BuyerName").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BuyerCompanyName).HasColumnName(@"BuyerCompanyName").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.ShipServiceLevel).HasColumnName(@"ShipServiceLevel").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.ShipAddress1).HasColumnName(@"ShipAddress1").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.ShipAddress2).HasColumnName(@"ShipAddress2").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.ShipAddress3).HasColumnName(@"ShipAddress3").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.ShipCity).HasColumnName(@"ShipCity").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ShipState).HasColumnName(@"ShipState").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ShipPostalCode).HasColumnName(@"ShipPostalCode").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);
            // Country columns for ship, bill and ship-from addresses all allow at most five
            // characters.
            Property(x => x.ShipCountry).HasColumnName(@"ShipCountry").HasColumnType("nvarchar").IsOptional().HasMaxLength(5);
            Property(x => x.ShipPhoneNumber).HasColumnName(@"ShipPhoneNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.BillingName).HasColumnName(@"BillingName").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BillAddress1).HasColumnName(@"BillAddress1").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BillAddress2).HasColumnName(@"BillAddress2").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BillAddress3).HasColumnName(@"BillAddress3").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BillCity).HasColumnName(@"BillCity").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.BillState).HasColumnName(@"BillState").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.BillPostalCode).HasColumnName(@"BillPostalCode").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);
            Property(x => x.BillCountry).HasColumnName(@"BillCountry").HasColumnType("nvarchar").IsOptional().HasMaxLength(5);
            Property(x => x.BillingPhoneNumber).HasColumnName(@"BillingPhoneNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ShipFromCity).HasColumnName(@"ShipFromCity").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ShipFromState).HasColumnName(@"ShipFromState").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.ShipFromCountry).HasColumnName(@"ShipFromCountry").HasColumnType("nvarchar").IsOptional().HasMaxLength(5);
            Property(x => x.ShipFromPostalCode).HasColumnName(@"ShipFromPostalCode").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);
            Property(x => x.FulfilledBy).HasColumnName(@"FulfilledBy").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.InvoiceNumber).HasColumnName(@"InvoiceNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.InvoiceStatus).HasColumnName(@"InvoiceStatus").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.InvoiceStatusDescription).HasColumnName(@"InvoiceStatusDescription").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.LegacyCustomerOrderItemId).HasColumnName(@"LegacyCustomerOrderItemId").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.RecommendedInvoiceFormat).HasColumnName(@"RecommendedInvoiceFormat").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            // kBestellPos and kGutschriftPos are nullable ints, unlike kRechnung and kGutschrift
            // further down, which are required and part of the key.
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").HasColumnType("int").IsOptional();
            Property(x => x.CreationDate).HasColumnName(@"CreationDate").HasColumnType("datetime").IsOptional();
            Property(x => x.GutschriftPosId).HasColumnName(@"kGutschriftPos").HasColumnType("int").IsOptional();
            // nUploadVersuche is a required int inside the key, so if its value changes between
            // two reads, the same row comes back under a different key.
            Property(x => x.UploadVersuche).HasColumnName(@"nUploadVersuche").HasColumnType("int").IsRequired();
            // varchar with IsUnicode(false) makes EF send parameters compared against these two
            // columns as non-Unicode strings, so characters outside the column's code page do not
            // survive a round trip.
            Property(x => x.WawiRechnungsnummer).HasColumnName(@"cWawiRechnungsnummer").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(50);
            Property(x => x.WawiRechnungskorrekturnummer).HasColumnName(@"cWawiRechnungskorrekturnummer").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(50);
            Property(x => x.UpdatedDate).HasColumnName(@"UpdatedDate").HasColumnType("datetime").IsOptional();
            // Required bit columns map to non-nullable bool values; this one and the other
            // required bits below are all key members.
            Property(x => x.sInvoiceCorrected).HasColumnName(@"isInvoiceCorrected").HasColumnType("bit").IsRequired();
            // The column names in this block are set through HasColumnName, so the property
            // spellings do not have to match them.
            Property(x => x.riginalVatInvoiceNumber).HasColumnName(@"originalVATInvoiceNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            // No HasMaxLength is set for invoiceCorrectionDetails, so EF places no length facet on
            // it, unlike the length-limited strings above.
            Property(x => x.nvoiceCorrectionDetails).HasColumnName(@"invoiceCorrectionDetails").HasColumnType("nvarchar").IsOptional();
            Property(x => x.uyerTaxRegistrationType).HasColumnName(@"buyerTaxRegistrationType").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.uyerEInvoiceAccountId).HasColumnName(@"buyerEInvoiceAccountId").HasColumnType("nvarchar").IsOptional().HasMaxLength(30);
            Property(x => x.sBuyerPhysicallyPresent).HasColumnName(@"isBuyerPhysicallyPresent").HasColumnType("bit").IsRequired();
            Property(x => x.sSellerPhysicallyPresent).HasColumnName(@"isSellerPhysicallyPresent").HasColumnType("bit").IsRequired();
            // The five citation columns (Es, It, Fr, De, En) are likewise optional nvarchar
            // without a length facet.
            Property(x => x.itationEs).HasColumnName(@"citationEs").HasColumnType("nvarchar").IsOptional();
            Property(x => x.itationIt).HasColumnName(@"citationIt").HasColumnType("nvarchar").IsOptional();
            Property(x => x.itationFr).HasColumnName(@"citationFr").HasColumnType("nvarchar").IsOptional();
            Property(x => x.itationDe).HasColumnName(@"citationDe").HasColumnType("nvarchar").IsOptional();
            Property(x => x.itationEn).HasColumnName(@"citationEn").HasColumnType("nvarchar").IsOptional();
            // exportOutsideEu is the only optional bit; every other bit here is required and in
            // the key, so this is the only flag that can read back as null.
            Property(x => x.xportOutsideEu).HasColumnName(@"exportOutsideEu").HasColumnType("bit").IsOptional();
            // nInProgress and nProcessed are required bits in the key, so a row whose flag flips
            // between reads appears under a new key.
            Property(x => x.InProgress).HasColumnName(@"nInProgress").HasColumnType("bit").IsRequired();
            Property(x => x.Processed).HasColumnName(@"nProcessed").HasColumnType("bit").IsRequired();
            // kRechnung and kGutschrift are required ints, so the view has to return a non-null
            // value in both for every row, or materializing that row fails.
            Property(x => x.RechnungId).HasColumnName(@"kRechnung").HasColumnType("int").IsRequired();
            Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").HasColumnType("int").IsRequired();
            Property(x => x.IsAmazonInvoiced).HasColumnName(@"IsAmazonInvoiced").HasColumnType("bit").IsRequired();
            // kArtikel is an optional int and cArtikelnummer optional nvarchar(100), so rows can
            // carry article data or none.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsOptional();
            Property(x => x.Artikelnummer).HasColumnName(@"cArtikelnummer").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            // fEKNetto, fArtGewicht and fGewicht are required decimals in the key; keys compare
            // them at full scale 13, so 1.5 and 1.5000000000001 form distinct keys.
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").HasColumnType("decimal").IsRequired().HasPrecision(25,13);
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").HasColumnType("decimal").IsRequired().HasPrecision(25,13);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").HasColumnType("decimal").IsRequired().HasPrecision(25,13);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            // tinyint holds 0 to 255, so nVcsHerkunftsTyp maps to a byte-sized value and is
            // required as a key member.
            Property(x => x.VcsHerkunftsTyp).HasColumnName(@"nVcsHerkunftsTyp").HasColumnType("tinyint").IsRequired();
            // nBestellungUebernommen is a required bit and, like the flags above, part of the key.
            Property(x => x.BestellungUebernommen).HasColumnName(@"nBestellungUebernommen").HasColumnType("bit").IsRequired();
            // DuplicateInvoiceId and DuplicateInvoiceCorrectionId close the key list; both are
            // required ints, so every row needs a value in each.
            Property(x => x.DuplicateInvoiceId).HasColumnName(@"DuplicateInvoiceId").HasColumnType("int").IsRequired();
            Property(x => x.DuplicateInvoiceCorrectionId).HasColumnName(@"DuplicateInvoiceCorrectionId").HasColumnType("int").IsRequired();
        }
    }
}
