/*
 * Maps the order item entity onto the view vOrderItem. It sets a composite key and each column's
 * name, SQL type, nullability, length and decimal precision. The parameterless constructor uses
 * the schema "Pos".
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_OrderItemViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderItemView>
    {
        public Pos_OrderItemViewConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_OrderItemViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrderItem");
            // The key combines nine columns: the ids together with prices, VAT, quantity, discount
            // and purchase price. Entity Framework treats two rows that agree on all nine as one
            // entity. Every key property is mapped as required.
            HasKey(x => new {  x.OrderId, x.OrderPosId, x.ProductId, x.PriceNet, x.PriceGross, x.Vat, x.Quantity, x.Discount, x.PurchasePriceNet});

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderPosId)
                .HasColumnName(@"kOrderPos")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            // Price, VAT, quantity and discount columns use decimal(28,14), which allows 14 digits
            // before the point and 14 after. So 12345678901234.5 fits, but 123456789012345 does
            // not.
            Property(x => x.PriceNet).HasColumnName(@"fPriceNet").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.PriceGross).HasColumnName(@"fPriceGross").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Vat).HasColumnName(@"fVat").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Quantity).HasColumnName(@"nQuantity").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Sku).HasColumnName(@"cSku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Unit).HasColumnName(@"cUnit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Mapped to SQL tinyint, whose range is 0 to 255, and nullable.
            Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Discount).HasColumnName(@"fDiscount").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Note).HasColumnName(@"cNote").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
            Property(x => x.PurchasePriceNet).HasColumnName(@"fPurchasePriceNet").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.UniqueId).HasColumnName(@"cUniqueId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.ConfigurationitemId).HasColumnName(@"kConfigurationitem").IsOptional().HasColumnType("int");
        }
    }
}
