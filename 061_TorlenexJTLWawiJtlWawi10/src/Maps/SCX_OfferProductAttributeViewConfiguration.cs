/*
 * Maps SCX_OfferProductAttributeView onto the vOfferProductAttribute view, in the given schema or
 * SCX by default, and fixes each column's name, SQL type and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferProductAttributeViewConfiguration : EntityTypeConfiguration<SCX_OfferProductAttributeView>
    {
        public SCX_OfferProductAttributeViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferProductAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferProductAttribute");
            // Five required columns form the key; the nullable Attribute and Value columns are
            // left out, so rows that match in all five key values would be read as one entity.
            HasKey(x => new { x.ShopId, x.ArtikelId, x.ShopScxId, x.IsDotLiquidValue, x.ReferenzGruppe });
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopScxId).HasColumnName(@"kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.Attribute).HasColumnName(@"cAttribute").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            // No maximum length is set here, unlike the 512 set for Attribute.
            Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");
            Property(x => x.IsDotLiquidValue).HasColumnName(@"nIsDotLiquidValue").IsRequired().HasColumnType("bit");
            Property(x => x.ReferenzGruppe).HasColumnName(@"nReferenzGruppe").IsRequired().HasColumnType("int");
        }
    }
}
