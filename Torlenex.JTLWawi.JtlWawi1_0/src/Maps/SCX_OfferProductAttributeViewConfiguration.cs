using System;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferProductAttributeViewConfiguration : EntityTypeConfiguration<Entities.SCX_OfferProductAttributeView>
    {
		public SCX_OfferProductAttributeViewConfiguration()
			: this("SCX")
		{
        }

        public SCX_OfferProductAttributeViewConfiguration(string schema) 
		{
            // The schema is concatenated without quoting, so it must be a plain identifier; the
            // parameterless constructor uses "SCX".
            ToTable(schema + ".vOfferProductAttribute");
            // The view has no primary key, so EF needs a composite key; Attribute is part of it, so
            // rows that differ only in the attribute name stay separate entities.
            HasKey(x => new { x.ShopId, x.ArtikelId, x.ShopScxId, x.Attribute, x.Value, x.IsDotLiquidValue, x.ReferenzGruppe });

            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.Attribute).HasColumnName("cAttribute").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.IsDotLiquidValue).HasColumnName("nIsDotLiquidValue").IsRequired().HasColumnType("bit");
            Property(x => x.ReferenzGruppe).HasColumnName("nReferenzGruppe").IsRequired().HasColumnType("int");
        }
    }
}
// ReSharper restore InconsistentNaming
