/*
 * Maps the order billing-address entity onto the database view vOrderBillingAddress for Entity
 * Framework 6. It tells the model builder which view to read, which column is the key, and the
 * name, SQL type, nullability and length of each property. All of the work happens in the
 * constructor, so the mapping takes effect once an instance is registered with the model builder
 * before the model is built. Every column except the order id is optional.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_OrderBillingAddressViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderBillingAddressView>
    {
        /// <summary>
        /// Chains to the schema constructor, so both constructors produce the same mapping and only
        /// the schema differs.
        /// </summary>
        public Pos_OrderBillingAddressViewConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_OrderBillingAddressViewConfiguration(string schema)
        {
            // Schema and view name are joined with a dot. For example, schema "Pos" gives
            // "Pos.vOrderBillingAddress". The schema argument is used as given, so it must name
            // the schema that holds the view.
            ToTable(schema + ".vOrderBillingAddress");
            // The order id alone is the key. Entity Framework therefore treats rows with the same
            // kOrder as one entity, so within a context each order yields at most one address
            // entity.
            HasKey(x => x.OrderId);

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            // Text columns are mapped as non-Unicode varchar. HasMaxLength records the column
            // limit, which here is 255 characters.
            Property(x => x.FirstName).HasColumnName(@"cFirstName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.LastName).HasColumnName(@"cLastName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Company).HasColumnName(@"cCompany").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
            Property(x => x.Street).HasColumnName(@"cStreet").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Zip).HasColumnName(@"cZip").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(24);
            Property(x => x.City).HasColumnName(@"cCity").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Phone).HasColumnName(@"cPhone").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Salutation).HasColumnName(@"cSalutation").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.ExtraAddressLine).HasColumnName(@"cExtraAddressLine").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mobile).HasColumnName(@"cMobile").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.Title).HasColumnName(@"cTitle").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.State).HasColumnName(@"cState").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            Property(x => x.AddressAddition).HasColumnName(@"cAddressAddition").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(60);
            Property(x => x.ToTheAttention).HasColumnName(@"cToTheAttention").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after.
            // This discount is nullable, unlike the discount on order items.
            Property(x => x.Discount).HasColumnName(@"fDiscount").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.CustomerGroupId).HasColumnName(@"kCustomerGroupId").IsOptional().HasColumnType("int");
            // The date of birth is mapped as text of at most 10 characters rather than as a date
            // type, so it is read and written as a string.
            Property(x => x.DateOfBirth).HasColumnName(@"cDateOfBirth").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
        }
    }
}
