/*
 * Maps the Pos_OrderView entity onto the vOrder view in a given schema, which defaults to "Pos",
 * so Entity Framework 6 can query order header data such as numbers, dates, currency, address
 * names, and invoice and tax identifiers. The schema constructor sets the view name, declares a
 * four-part key, binds each property to its column with SQL type, nullability and length, and
 * calls the partial hook last.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_OrderViewConfiguration : EntityTypeConfiguration<Pos_OrderView>
    {
        public Pos_OrderViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_OrderViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrder");
            // Entity Framework merges rows whose kOrder, cOrderNumber, nDescriptionType and
            // dCreationDate all match into one entity, so one order listed under two description
            // types still yields two entities.
            HasKey(x => new { x.OrderId, x.OrderNumber, x.DescriptionType, x.CreationDate });

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderNumber).HasColumnName(@"cOrderNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternalOrderNumber).HasColumnName(@"cExternalOrderNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.DescriptionType).HasColumnName(@"nDescriptionType").IsRequired().HasColumnType("tinyint");
            // The currency code is a fixed-length, non-Unicode char(3) column, unlike the nvarchar
            // text columns around it.
            Property(x => x.CurrencyIso).HasColumnName(@"cCurrencyIso").IsOptional().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            // Note and Comment set no maximum length, so Entity Framework applies no length check
            // to them.
            Property(x => x.Note).HasColumnName(@"cNote").IsOptional().HasColumnType("nvarchar");
            Property(x => x.CreationDate).HasColumnName(@"dCreationDate").IsRequired().HasColumnType("datetime");
            Property(x => x.ShippingDate).HasColumnName(@"dShippingDate").IsOptional().HasColumnType("datetime");
            Property(x => x.Comment).HasColumnName(@"cComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LanguageIso).HasColumnName(@"cLanguageIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ShippingName).HasColumnName(@"cShippingName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PaymentMethodName).HasColumnName(@"cPaymentMethodName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.CustomerNumber).HasColumnName(@"cCustomerNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShippingAddressName).HasColumnName(@"cShippingAddressName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BillingAddressName).HasColumnName(@"cBillingAddressName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsOptional on a bit column lets the flag come back as null as well as true or false.
            Property(x => x.Changeable).HasColumnName(@"nChangeable").IsOptional().HasColumnType("bit");
            Property(x => x.BillingAddressCompany).HasColumnName(@"cBillingAddressCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.ShippingAddressCompany).HasColumnName(@"cShippingAddressCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.InvoiceNumber).HasColumnName(@"cInvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TaxId).HasColumnName(@"cTaxId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);

            // Runs last, so configuration in another part of the class takes effect over the
            // mappings above.
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
