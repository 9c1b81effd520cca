/*
 * Maps the channel attribute entity onto schema + ".vOfferChannelAttribute". It matches the
 * category attribute mapping except that there is no kCategory column, so the composite key has
 * five parts.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_OfferChannelAttributeViewConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferChannelAttributeView>
	{
		public SCX_OfferChannelAttributeViewConfiguration()
            : this("SCX")
        {
        }

		public SCX_OfferChannelAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferChannelAttribute");
            // Every required column is part of the key, and Attribute, the only optional one, is
            // excluded.
            HasKey(x => new { x.ShopId, x.ShopScxId, x.Value, x.IsDotLiquidValue, x.ReferenzGruppe });

            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            // Optional and capped at 512 characters, Attribute is the one column outside the key.
            Property(x => x.Attribute).HasColumnName("cAttribute").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.IsDotLiquidValue).HasColumnName("nIsDotLiquidValue").IsRequired().HasColumnType("bit");
            Property(x => x.ReferenzGruppe).HasColumnName("nReferenzGruppe").IsRequired().HasColumnType("int");
        }
    }
}
