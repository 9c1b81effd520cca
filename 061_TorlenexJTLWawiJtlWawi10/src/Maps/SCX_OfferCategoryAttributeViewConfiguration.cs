/*
 * Maps a read-only view of offer attributes per shop and category into Entity Framework, under a
 * schema that defaults to SCX. The view has no primary key of its own, so the constructor declares
 * a composite key of five required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vOfferCategoryAttribute
    public class SCX_OfferCategoryAttributeViewConfiguration : EntityTypeConfiguration<SCX_OfferCategoryAttributeView>
    {
        public SCX_OfferCategoryAttributeViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferCategoryAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferCategoryAttribute");
			// EF identifies each row by these five values alone, so the view must return at most
			// one row for each combination.
			HasKey(t => new { 
				t.ShopId,
				t.CategoryId,
				t.ShopScxId,
				t.IsDotLiquidValue,
				t.ReferenzGruppe
			});

            // Properties
			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");
			
            Property(x => x.CategoryId)
				.HasColumnName("kCategory")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.ShopScxId)
				.HasColumnName("kShopScx")
				.IsRequired()
				.HasColumnType("int");
            
			// Attribute and Value are nullable, so they stay out of the key; Attribute is capped
			// at 512 characters, while Value has no length set.
			Property(x => x.Attribute)
				.HasColumnName("cAttribute")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(512);
            
			Property(x => x.Value)
				.HasColumnName("cValue")
				.IsOptional()
				.HasColumnType("nvarchar");
            
			Property(x => x.IsDotLiquidValue)
				.HasColumnName("nIsDotLiquidValue")
				.IsRequired()
				.HasColumnType("bit");
            
			Property(x => x.ReferenzGruppe)
				.HasColumnName("nReferenzGruppe")
				.IsRequired()
				.HasColumnType("int");
        }
    }
}
