/*
 * Maps the vOfferChannelAttribute view into Entity Framework, under a schema that defaults to SCX.
 * It has the same columns as the category attribute mapping, except that there is no kCategory
 * column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vOfferChannelAttribute
    public class SCX_OfferChannelAttributeViewConfiguration : EntityTypeConfiguration<SCX_OfferChannelAttributeView>
    {
        public SCX_OfferChannelAttributeViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferChannelAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferChannelAttribute");
			// EF identifies each row by shop, SCX shop, the IsDotLiquidValue flag and the
			// reference group alone, so the view must return at most one row per combination.
			// Attribute and Value are nullable and are left out of the key.
			HasKey(t => new { 
				t.ShopId,
				t.ShopScxId,
				t.IsDotLiquidValue,
				t.ReferenzGruppe
		    });

            // Properties
			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");
			
            Property(x => x.ShopScxId)
				.HasColumnName("kShopScx")
				.IsRequired()
				.HasColumnType("int");
            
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
