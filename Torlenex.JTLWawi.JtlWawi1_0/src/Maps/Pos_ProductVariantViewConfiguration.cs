/*
 * Maps the Pos_ProductVariantView entity onto the vProductVariant view for Entity Framework 6. It
 * maps kProduct as an int key and cVariantName as an optional nvarchar(255). The parameterless
 * constructor passes "Pos", which gives Pos.vProductVariant.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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
            // kProduct alone is the key, so if the view returns several rows with one kProduct, a
            // tracked query resolves them to a single entity.
            HasKey(x => x.ProductId);
 
            // Properties
            Property(x => x.ProductId)
                .HasColumnName("kProduct")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.VariantName)
                .HasColumnName("cVariantName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
 
        }
    }
}
