/*
 * Tells Entity Framework 6 how the accounting entity reads from the view vAccountingData: which
 * schema-qualified view to query, which columns form the entity key, and each property's column
 * name, SQL type, nullability and length or precision. The parameterless constructor passes the
 * RestApi schema to the schema constructor, which does all of the mapping, so both produce the
 * same model apart from the schema. Every property is marked either required, mapping to a
 * non-nullable column, or optional, mapping to a nullable one.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// RestApi_AccountingDataView-Entitäts-Konfiguration.
    /// </summary>
	public class RestApi_AccountingDataViewConfiguration : EntityTypeConfiguration<RestApi_AccountingDataView>
    {
        /// <summary>
        /// Der Schema-Name
        /// </summary>
        protected const string SchemaName = "RestApi";
        /// <summary>
        /// Chains to the schema constructor, so mapping changes belong only in that constructor.
        /// </summary>
        public RestApi_AccountingDataViewConfiguration() : this(SchemaName)
        {
        }
        public RestApi_AccountingDataViewConfiguration(string schema)
        {
            // The name is built as schema plus ".vAccountingData", and EF splits it at the dot;
            // passing Sales would query Sales.vAccountingData.
            ToTable(schema + ".vAccountingData");
			// A view has no primary key of its own, so EF needs this composite key of four
			// columns. Key columns must be non-null, which is why exactly these four are marked
			// IsRequired below. Within one context, EF materializes rows that share values in all
			// four as a single entity.
			HasKey(x => new { x.DocumentId, x.IsCancelled, x.CurrencyFactor, x.DepartureCurrencyFactor });
			Property(x => x.DocumentType).HasColumnName(@"nDocumentType").IsOptional().HasColumnType("int");
			Property(x => x.DocumentId).HasColumnName(@"kDocument").IsRequired().HasColumnType("int");
			// HasMaxLength sets the declared size, which EF6 uses for the size of string
			// parameters and for validation on save; a 51-character DocumentNumber would fail
			// against the limit of 50.
			Property(x => x.DocumentNumber).HasColumnName(@"cDocumentNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			// The SQL datetime type stores no time zone, so EF returns these values as DateTime
			// with an unspecified kind.
			Property(x => x.DocumentDate).HasColumnName(@"dDocumentDate").IsOptional().HasColumnType("datetime");
			Property(x => x.SalesOrderId).HasColumnName(@"kSalesOrder").IsOptional().HasColumnType("int");
			Property(x => x.SalesOrderNumber).HasColumnName(@"cSalesOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.ExternalSalesOrderNumber).HasColumnName(@"cExternalSalesOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			// Fixed length and IsUnicode(false) match a char(2) column, so string parameters
			// against it are sent as non-Unicode, and SQL Server pads a shorter stored value with
			// spaces to two characters.
			Property(x => x.DepartureCountry).HasColumnName(@"cDepartureCountry").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);
			Property(x => x.DepartureState).HasColumnName(@"cDepartureState").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.ShipmentCompany).HasColumnName(@"cShipmentCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.ShipmentTitle).HasColumnName(@"cShipmentTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.ShipmentFirstName).HasColumnName(@"cShipmentFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentLastName).HasColumnName(@"cShipmentLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentStreet).HasColumnName(@"cShipmentStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentPostalCode).HasColumnName(@"cShipmentPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.ShipmentCity).HasColumnName(@"cShipmentCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentState).HasColumnName(@"cShipmentState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentCountry).HasColumnName(@"cShipmentCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentCountryIso).HasColumnName(@"cShipmentCountryISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.ShipmentPhoneNumber).HasColumnName(@"cShipmentPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipmentMobilePhoneNumber).HasColumnName(@"cShipmentMobilePhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ShipmentEmailAddress).HasColumnName(@"cShipmentEmailAddress").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShipmentFax).HasColumnName(@"cShipmentFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.BillingCompany).HasColumnName(@"cBillingCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.BillingTitle).HasColumnName(@"cBillingTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.BillingFirstName).HasColumnName(@"cBillingFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingLastName).HasColumnName(@"cBillingLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingStreet).HasColumnName(@"cBillingStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingPostalCode).HasColumnName(@"cBillingPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.BillingCity).HasColumnName(@"cBillingCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingState).HasColumnName(@"cBillingState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingCountry).HasColumnName(@"cBillingCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingCountryIso).HasColumnName(@"cBillingCountryISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.BillingPhoneNumber).HasColumnName(@"cBillingPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.BillingMobilePhoneNumber).HasColumnName(@"cBillingMobilePhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.BillingEmailAddress).HasColumnName(@"cBillingEmailAddress").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BillingFax).HasColumnName(@"cBillingFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.CurrencyIso).HasColumnName(@"cCurrencyIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.CompanyVatId).HasColumnName(@"cCompanyVatId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
			Property(x => x.CustomerVatId).HasColumnName(@"cCustomerVatId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			// The bit column maps to a bool and is part of the key, so it stays required.
			Property(x => x.IsCancelled).HasColumnName(@"nIsCancelled").IsRequired().HasColumnType("bit");
			Property(x => x.LineItemName).HasColumnName(@"cLineItemName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LineItemTaxClassId).HasColumnName(@"kLineItemTaxClass").IsOptional().HasColumnType("int");
			Property(x => x.LineItemGeneralLedgerAccount).HasColumnName(@"cLineItemGeneralLedgerAccount").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
			// magnitude is 999999999999.9999999999999, with 12 integer and 13 fractional digits.
			Property(x => x.LineItemQuantity).HasColumnName(@"fLineItemQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.LineItemVatRate).HasColumnName(@"fLineItemVatRate").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.LineItemVatAmount).HasColumnName(@"fLineItemVatAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			// The discount totals use precision 38 and scale 6, giving 32 integer digits but only
			// six decimals, so a value read here looks like 12.345679 rather than carrying 13
			// fractional places like the other amounts.
			Property(x => x.LineItemTotalDiscountGrossAmount).HasColumnName(@"fLineItemTotalDiscountGrossAmount").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
			// In SQL Server, numeric and decimal are the same type, so this line differs from the
			// gross discount only in the type name it declares.
			Property(x => x.LineItemTotalDiscountNetAmount).HasColumnName(@"fLineItemTotalDiscountNetAmount").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
			Property(x => x.LineItemTotalGrossAmount).HasColumnName(@"fLineItemTotalGrossAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.LineItemTotalNetAmount).HasColumnName(@"fLineItemTotalNetAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.LineItemId).HasColumnName(@"kLineItem").IsOptional().HasColumnType("int");
			Property(x => x.SalesOrderLineItemId).HasColumnName(@"kSalesOrderLineItem").IsOptional().HasColumnType("int");
			Property(x => x.ItemId).HasColumnName(@"kItem").IsOptional().HasColumnType("int");
			Property(x => x.LineItemDiscount).HasColumnName(@"fLineItemDiscount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			// tinyint holds only 0 to 255, unlike the int columns around it.
			Property(x => x.LineItemType).HasColumnName(@"nLineItemType").IsOptional().HasColumnType("tinyint");
			Property(x => x.LineItemSort).HasColumnName(@"nLineItemSort").IsOptional().HasColumnType("int");
			// Both currency factors belong to the key, so they are required and keep the same
			// precision 25 and scale 13 as the quantity and amount columns.
			Property(x => x.CurrencyFactor).HasColumnName(@"fCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.DepartureCurrencyFactor).HasColumnName(@"fDepartureCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.CompanyId).HasColumnName(@"kCompany").IsOptional().HasColumnType("int");
			Property(x => x.PlatformId).HasColumnName(@"kPlatform").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
			Property(x => x.UserId).HasColumnName(@"kUser").IsOptional().HasColumnType("int");
			Property(x => x.PlatformType).HasColumnName(@"nPlatformType").IsOptional().HasColumnType("int");
			Property(x => x.PosShopSubShopId).HasColumnName(@"kPosShopSubShop").IsOptional().HasColumnType("int");
			Property(x => x.ScxChannelId).HasColumnName(@"kScxChannel").IsOptional().HasColumnType("int");
			Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
			// No relationships are configured for these source ids in this class, so EF reads each
			// of them as a plain nullable int value.
			Property(x => x.EbayUserId).HasColumnName(@"kEbayUser").IsOptional().HasColumnType("int");
		}
	}
}
