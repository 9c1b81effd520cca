/*
 * Tells Entity Framework 6 how the Pos_ProductPosAttributeView entity maps onto the
 * vProductPosAttribute view. The parameterless constructor passes "Pos" to the schema constructor,
 * which sets the table name, a two-part key, and each column's name, type and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ProductPosAttributeViewConfiguration : EntityTypeConfiguration<Pos_ProductPosAttributeView>
    {
        public Pos_ProductPosAttributeViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductPosAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductPosAttribute");
            // Product id and attribute name together form the key, so within one context a product
            // has at most one entity per attribute name.
            HasKey(x => new { x.ProductId, x.Name});

            // Properties
            Property(x => x.ProductId)
                .HasColumnName("kProduct")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Value)
                .HasColumnName("cValue")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.ValueDecimal)
                .HasColumnName("fValueDecimal")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
        }
    }
}
