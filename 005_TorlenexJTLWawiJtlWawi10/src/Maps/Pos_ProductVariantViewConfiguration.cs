/*
 * Maps the Pos_ProductVariantView entity to the vProductVariant view in the given schema, which is
 * "Pos" by default, with kProduct as the key and an optional varchar variant name.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ProductVariantViewConfiguration : EntityTypeConfiguration<Pos_ProductVariantView>
    {
        public Pos_ProductVariantViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductVariantViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductVariant");
            // Keyed on the product id alone, so rows that share a kProduct resolve to one entity
            // per context.
            HasKey(x => x.ProductId);

            // Properties
            Property(x => x.ProductId)
                .HasColumnName("kProduct")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.VariantName)
                .HasColumnName("cVariantName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
        }
    }
}
