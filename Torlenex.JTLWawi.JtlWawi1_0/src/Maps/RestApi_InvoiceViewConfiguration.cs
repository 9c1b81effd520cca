/*
 * Maps the RestApi_InvoiceView entity to a database object named "<schema>.vInvoice" using Entity
 * Framework's fluent configuration, so that queries against the entity read invoice, order,
 * customer, address, currency, payment, dunning and cancellation columns. Each constructor ends up
 * in the schema-taking one, which sets the object name, declares a composite key of twelve columns
 * and binds each property to its column with type, nullability, length and precision facets. This
 * configuration takes effect only once it is added to the model builder when the context's model
 * is created, and any column or type here must agree with the database object.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    // RestApi_InvoiceView
    public class RestApi_InvoiceViewConfiguration : EntityTypeConfiguration<RestApi_InvoiceView>
    {
        /// <summary>
        /// Chains to the schema constructor with "RestApi", so the entity resolves to
        /// "RestApi.vInvoice" unless a caller passes another schema.
        /// </summary>
        public RestApi_InvoiceViewConfiguration() : this("RestApi")
        {
        
		}
        
        /// <summary>
        /// The schema is joined to the object name with a dot and no checks; for example, "Sales"
        /// gives "Sales.vInvoice", and a null schema gives ".vInvoice" because string concatenation
        /// treats null as empty.
        /// </summary>
        public RestApi_InvoiceViewConfiguration(string schema)
        {
            ToTable(schema + ".vInvoice");
            // Entity Framework needs a key to track rows, and this mapping uses the combination of
            // twelve columns rather than kInvoice alone. Each of the twelve properties is marked
            // IsRequired below, as key parts must be non-null. Two rows with equal values in all
            // twelve columns would be treated as the same entity.
            HasKey(x => new { x.InvoiceId, x.InvoiceDate, x.DepartureCurrencyIso, x.DepartureCurrencyFactor, x.CurrencyIso, x.CurrencyFactor, x.CashDiscount, x.CashDiscountDays, x.StopPaymentRequest, x.IsExternalInvoice, x.IsCancelled, x.BillingNumber });

            // Properties
            Property(x => x.InvoiceId).HasColumnName(@"kInvoice").IsRequired().HasColumnType("int");
            // IsOptional lets this column hold NULL. The entity property must be able to hold no
            // value, so an int column needs a nullable int.
            Property(x => x.SalesOrderId).HasColumnName(@"kSalesOrder").IsOptional().HasColumnType("int");
            // A max length of 50 becomes nvarchar(50) in the model, and Entity Framework
            // validation rejects longer strings before saving.
            Property(x => x.SalesOrderNumber).HasColumnName(@"cSalesOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternalSalesOrderNumber).HasColumnName(@"cExternalSalesOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.CustomerId).HasColumnName(@"kCustomer").IsOptional().HasColumnType("int");
            Property(x => x.CompanyId).HasColumnName(@"kCompany").IsOptional().HasColumnType("int");
            Property(x => x.InvoiceDate).HasColumnName(@"dInvoiceDate").IsRequired().HasColumnType("datetime");
            Property(x => x.ColorcodeId).HasColumnName(@"kColorcode").IsOptional().HasColumnType("int");
            // The length limits on these string columns differ from field to field: 20 here, 128
            // for company, 64 for title and 255 for most name and address parts. Each limit must
            // match its column in the database object.
            Property(x => x.CustomerVatId).HasColumnName(@"cCustomerVatId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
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
            Property(x => x.ShipmentEmailAdress).HasColumnName(@"cShipmentEmailAdress").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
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
            // Neither comment column sets a max length, so Entity Framework places no length limit
            // on these values.
            Property(x => x.Comment).HasColumnName(@"cComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CustomerComment).HasColumnName(@"cCustomerComment").IsOptional().HasColumnType("nvarchar");
            // IsUnicode(false) with IsFixedLength gives char rather than nchar or varchar. SQL
            // Server pads shorter values with trailing spaces, so a one-letter value would be read
            // back with a trailing space, while a two-letter code such as "DE" fills the column
            // exactly.
            Property(x => x.DepartureCountryIso).HasColumnName(@"cDepartureCountryISO").IsOptional().HasColumnType("char").HasMaxLength(2).IsFixedLength().IsUnicode(false);
            Property(x => x.DepartureState).HasColumnName(@"cDepartureState").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.DepartureCurrencyIso).HasColumnName(@"cDepartureCurrencyIso").IsRequired().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            // Precision 25 with scale 13 allows 13 digits after the decimal point and 12 before
            // it. Values with more fractional digits are rounded by the database on write.
            Property(x => x.DepartureCurrencyFactor).HasColumnName(@"fDepartureCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.PaymentMethodId).HasColumnName(@"kPaymentMethod").IsOptional().HasColumnType("int");
            // A tinyint column maps to a byte, so stored status values range from 0 to 255.
            Property(x => x.PaymentStatus).HasColumnName(@"nPaymentStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.TotalGrossAmount).HasColumnName(@"fTotalGrossAmount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.CurrencyIso).HasColumnName(@"cCurrencyIso").IsRequired().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            Property(x => x.StillToPay).HasColumnName(@"fStillToPay").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.CurrencyFactor).HasColumnName(@"fCurrencyFactor").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.DateOfPayment).HasColumnName(@"dDateOfPayment").IsOptional().HasColumnType("datetime");
            Property(x => x.PaymentTarget).HasColumnName(@"nPaymentTarget").IsOptional().HasColumnType("int");
            Property(x => x.CashDiscount).HasColumnName(@"fCashDiscount").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.CashDiscountDays).HasColumnName(@"nCashDiscountDays").IsRequired().HasColumnType("int");
            // A bit column maps to a bool. This column is required and part of the key, so the
            // property cannot be nullable.
            Property(x => x.StopPaymentRequest).HasColumnName(@"nStopPaymentRequest").IsRequired().HasColumnType("bit");
            Property(x => x.DunningLevel).HasColumnName(@"nDunningLevel").IsOptional().HasColumnType("tinyint");
            Property(x => x.NextDueDate).HasColumnName(@"dNextDueDate").IsOptional().HasColumnType("datetime");
            // This flag is stored as tinyint, unlike the bit used for nIsCancelled, so its
            // property must use the byte store type and not bool.
            Property(x => x.IsExternalInvoice).HasColumnName(@"nIsExternalInvoice").IsRequired().HasColumnType("tinyint");
            Property(x => x.IsCancelled).HasColumnName(@"nIsCancelled").IsRequired().HasColumnType("bit");
            Property(x => x.LanguageIso).HasColumnName(@"cLanguageISO").IsOptional().HasColumnType("char").HasMaxLength(2).IsFixedLength().IsUnicode(false);
            // The billing number is the only string in the composite key. It is required and
            // limited to 50 characters, like the order number columns above.
            Property(x => x.BillingNumber).HasColumnName(@"cBillingNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.CancellationComment).HasColumnName(@"cCancellationComment").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.CancellationReasonId).HasColumnName(@"kCancellationReason").IsOptional().HasColumnType("int");
            // The three cancellation columns are all optional, so their properties may be null
            // even when nIsCancelled is set.
            Property(x => x.CancellationDate).HasColumnName(@"dCancellationDate").IsOptional().HasColumnType("datetime");
        }
    }
}
