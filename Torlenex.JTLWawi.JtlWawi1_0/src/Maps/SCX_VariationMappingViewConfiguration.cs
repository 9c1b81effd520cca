/*
 * Maps the vVariationMapping view onto SCX_VariationMappingView for Entity Framework 6. The
 * parameterless constructor chains to the schema overload with "SCX", so the default target is
 * SCX.vVariationMapping, while passing "dbo" would target dbo.vVariationMapping instead.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VariationMappingViewConfiguration : EntityTypeConfiguration<SCX_VariationMappingView>
    {
        public SCX_VariationMappingViewConfiguration() : this("SCX")
        {
        }

        public SCX_VariationMappingViewConfiguration(string schema)
        {
            ToTable(schema + ".vVariationMapping");
            // EF requires a key for every entity, so the three ids together serve as one. Rows
            // sharing all three values materialize as a single tracked entity, and Find takes the
            // values in this order: channel, shop, article.
            HasKey(x => new { x.ChannelId, x.ShopId, x.ArtikelId });

            // Properties
            Property(x => x.ChannelId)
                .HasColumnName(@"kChannel")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.VariationName)
                .HasColumnName(@"VariationName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Both mapping columns allow 128 characters, while the source name columns allow 255.
            Property(x => x.VariationNameMapping)
                .HasColumnName(@"VariationNameMapping")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
            Property(x => x.VariationwertName)
                .HasColumnName(@"VariationwertName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.VariationwertNameMapping)
                .HasColumnName(@"VariationwertNameMapping")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
        }
    }
}
