/*
 * Maps the offer category attribute entity onto schema + ".vOfferCategoryAttribute" with EF6's
 * fluent API. It declares a six-column composite key plus column names and types for all seven
 * properties.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_OfferCategoryAttributeViewConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferCategoryAttributeView>
	{
		public SCX_OfferCategoryAttributeViewConfiguration()
            : this("SCX")
        {
        }

		public SCX_OfferCategoryAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferCategoryAttribute");
            // The key combines every required column and leaves out only Attribute. Two rows that
            // differ only in Attribute therefore share one key, and EF materialises them as the
            // same entity.
            HasKey(x => new { x.ShopId, x.CategoryId, x.ShopScxId, x.Value, x.IsDotLiquidValue, x.ReferenzGruppe });

            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.CategoryId).HasColumnName("kCategory").IsRequired().HasColumnType("int");
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.Attribute).HasColumnName("cAttribute").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            // Value is part of the key but has no configured length limit; since it is required,
            // an entity with a null Value fails validation.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.IsDotLiquidValue).HasColumnName("nIsDotLiquidValue").IsRequired().HasColumnType("bit");
            Property(x => x.ReferenzGruppe).HasColumnName("nReferenzGruppe").IsRequired().HasColumnType("int");
        }
    }
}
