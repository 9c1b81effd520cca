 /*
  * Maps the RestApi_SalesOrderView entity onto the vSalesOrder view for Entity Framework 6 using
  * the fluent EntityTypeConfiguration API. Both constructors end in the schema-taking one, which
  * sets the source name, declares a composite key and then binds every property to a column name,
  * SQL type, nullability and size or precision. The mapping holds no state beyond what the base
  * configuration records, and it affects queries only once the model is built with an instance of
  * this class.
  */
 using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Only the constructor does work; each fluent call registers a rule with the base
    /// configuration, so the order of the Property calls has no effect.
    /// </summary>
    public class RestApi_SalesOrderViewConfiguration : EntityTypeConfiguration<RestApi_SalesOrderView>
    {
        /// <summary>
        /// Delegates with the schema "RestApi", so the mapped source is "RestApi.vSalesOrder".
        /// </summary>
        public RestApi_SalesOrderViewConfiguration()
            : this("RestApi")
        {
        }

        /// <summary>
        /// The schema is concatenated as given, with no check, so "Sales" yields
        /// "Sales.vSalesOrder". A null schema becomes an empty string, which leaves ".vSalesOrder".
        /// </summary>
        public RestApi_SalesOrderViewConfiguration(string schema)
        {
            // Entity Framework 6 splits a dotted name at the dot into schema and object name, so
            // the schema argument must not contain a dot itself.
            ToTable(schema + ".vSalesOrder");
            // The key has thirteen members, and they are exactly the thirteen properties marked
            // IsRequired below. Entity Framework identifies a row by all thirteen values together,
            // so rows that match in every one of them are materialized as the same tracked entity.
            // Any member added here must also be non-nullable.
            HasKey(x => new { x.SalesOrderId, x.SalesOrderNumber, x.SalesOrderDate, x.UserCreatedId, x.DepartureCurrencyIso, x.DepartureCurrencyFactor, x.CurrencyFactor, x.DeliveryCompleteStatus, x.ShippingPriority, x.ExtraWeight, x.IsExternalInvoice, x.IsCancelled, x.UserId });

            // Each column name is given verbatim and must match the view's column exactly. The
            // property name alone does not determine it.
            Property(x => x.SalesOrderId).HasColumnName(@"kSalesOrder").IsRequired().HasColumnType("int");
            // Part of the key; nvarchar(50) with no null allowed.
            Property(x => x.SalesOrderNumber).HasColumnName(@"cSalesOrderNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternalSalesOrderNumber).HasColumnName(@"cExternalSalesOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.CustomerId).HasColumnName(@"kCustomer").IsOptional().HasColumnType("int");
            Property(x => x.CompanyId).HasColumnName(@"kCompany").IsOptional().HasColumnType("int");
            Property(x => x.SalesOrderDate).HasColumnName(@"dSalesOrderDate").IsRequired().HasColumnType("datetime");
            Property(x => x.ColorId).HasColumnName(@"kColor").IsOptional().HasColumnType("int");
            Property(x => x.CustomerVatId).HasColumnName(@"cCustomerVatID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.MerchantVatId).HasColumnName(@"cMerchantVatId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.UserCreatedId).HasColumnName(@"kUserCreated").IsRequired().HasColumnType("int");
            Property(x => x.DeliveredDate).HasColumnName(@"dDeliveredDate").IsOptional().HasColumnType("datetime");
            Property(x => x.ShipmentCompany).HasColumnName(@"cShipmentCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.ShipmentTitle).HasColumnName(@"cShipmentTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.ShipmentFirstName).HasColumnName(@"cShipmentFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentLastName).HasColumnName(@"cShipmentLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentStreet).HasColumnName(@"cShipmentStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentPostalCode).HasColumnName(@"cShipmentPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.ShipmentCity).HasColumnName(@"cShipmentCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentState).HasColumnName(@"cShipmentState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentCountry).HasColumnName(@"cShipmentCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentCountryIso).HasColumnName(@"cShipmentCountryIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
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
            // The "ISO" casing here differs from cShipmentCountryIso and is kept exactly as the
            // view names it.
            Property(x => x.BillingCountryIso).HasColumnName(@"cBillingCountryISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.BillingPhoneNumber).HasColumnName(@"cBillingPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BillingMobilePhoneNumber).HasColumnName(@"cBillingMobilePhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BillingEmailAddress).HasColumnName(@"cBillingEmailAddress").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BillingFax).HasColumnName(@"cBillingFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // No HasMaxLength is set here or on the next line, so these two nvarchar columns carry
            // no length facet, unlike the other text columns.
            Property(x => x.Comment).HasColumnName(@"cComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CustomerComment).HasColumnName(@"cCustomerComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DepartureCountryIso).HasColumnName(@"cDepartureCountryISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.DepartureState).HasColumnName(@"cDepartureState").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // char(3) non-Unicode and fixed length, so SQL Server pads a shorter stored value with
            // trailing spaces up to three characters. The value is also a key member.
            Property(x => x.DepartureCurrencyIso).HasColumnName(@"cDepartureCurrencyIso").IsRequired().IsFixedLength().HasColumnType("char").IsUnicode(false).HasMaxLength(3);
            // Precision 25 with scale 13 leaves 12 digits before the point. For example,
            // 123456789012.1234567890123 fits, while a 13-digit integer part does not. The same
            // precision is used for every money, factor and weight column below.
            Property(x => x.DepartureCurrencyFactor).HasColumnName(@"fDepartureCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PaymentMethodId).HasColumnName(@"kPaymentMethod").IsOptional().HasColumnType("int");
            // tinyint holds 0 to 255; the meaning of each status value is defined outside this
            // mapping.
            Property(x => x.PaymentStatus).HasColumnName(@"nPaymentStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.TotalGrossAmount).HasColumnName(@"fTotalGrossAmount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.CurrencyIso).HasColumnName(@"cCurrencyIso").IsOptional().IsFixedLength().HasColumnType("char").IsUnicode(false).HasMaxLength(3);
            Property(x => x.StillToPay).HasColumnName(@"fStillToPay").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Required and a key member, unlike the optional amounts around it.
            Property(x => x.CurrencyFactor).HasColumnName(@"fCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.DateOfPayment).HasColumnName(@"dDateOfPayment").IsOptional().HasColumnType("datetime");
            Property(x => x.PaymentTarget).HasColumnName(@"nPaymentTarget").IsOptional().HasColumnType("int");
            Property(x => x.CashDiscount).HasColumnName(@"fCashDiscount").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.CashDiscountDays).HasColumnName(@"nCashDiscountDays").IsOptional().HasColumnType("int");
            Property(x => x.ShippingMethodId).HasColumnName(@"kShippingMethod").IsOptional().HasColumnType("int");
            // Both this column and the next one are int key members that cannot be null.
            Property(x => x.DeliveryCompleteStatus).HasColumnName(@"nDeliveryCompleteStatus").IsRequired().HasColumnType("int");
            Property(x => x.ShippingPriority).HasColumnName(@"nShippingPriority").IsRequired().HasColumnType("int");
            Property(x => x.ShippingDate).HasColumnName(@"dShippingDate").IsOptional().HasColumnType("datetime");
            Property(x => x.OnHoldReasonId).HasColumnName(@"kOnHoldReason").IsOptional().HasColumnType("int");
            // A required decimal that is part of the key, so a row's identity includes its extra
            // weight value.
            Property(x => x.ExtraWeight).HasColumnName(@"fExtraWeight").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Mapped as datetime under the column name exactly as it stands.
            Property(x => x.EstimatedDeliveryDate).HasColumnName(@"fEstimatedDeliveryDate").IsOptional().HasColumnType("datetime");
            // This flag is stored as tinyint, while nIsCancelled on the next line is bit, so the
            // two flags use different column types.
            Property(x => x.IsExternalInvoice).HasColumnName(@"nIsExternalInvoice").IsRequired().HasColumnType("tinyint");
            Property(x => x.IsCancelled).HasColumnName(@"nIsCancelled").IsRequired().HasColumnType("bit");
            // A two-character fixed-length non-Unicode code.
            Property(x => x.LanguageIso).HasColumnName(@"cLanguageISO").IsOptional().IsFixedLength().HasColumnType("char").IsUnicode(false).HasMaxLength(2);
            Property(x => x.BillingNumber).HasColumnName(@"cBillingNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.CancellationComment).HasColumnName(@"cCancellationComment").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.CancellationReasonId).HasColumnName(@"kCancellationReason").IsOptional().HasColumnType("int");
            Property(x => x.PlatformId).HasColumnName(@"kPlatform").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
            // Required and the last key member; kept separate from UserCreatedId, which is mapped
            // to kUserCreated.
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.PosShopSubShopId).HasColumnName(@"kPosShopSubShop").IsOptional().HasColumnType("int");
            Property(x => x.ScxChannelId).HasColumnName(@"kScxChannel").IsOptional().HasColumnType("int");
            // A plain int column; any mapping from its numbers to platforms lies outside this
            // configuration.
            Property(x => x.PlatformType).HasColumnName(@"nPlatformType").IsOptional().HasColumnType("int");
            Property(x => x.EbayUserId).HasColumnName(@"kEbayUser").IsOptional().HasColumnType("int");
            // The final mapped column, nvarchar(255) and optional, like most other text columns
            // here.
            Property(x => x.EbayUsername).HasColumnName(@"cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
