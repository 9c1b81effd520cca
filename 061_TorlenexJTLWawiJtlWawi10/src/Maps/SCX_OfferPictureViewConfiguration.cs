/*
 * Maps SCX_OfferPictureView onto the vOfferPicture view, in the schema passed in or SCX by
 * default, and binds each property to a required column and SQL type.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPictureViewConfiguration : EntityTypeConfiguration<SCX_OfferPictureView>
    {
        public SCX_OfferPictureViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPictureViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPicture");
            // EF uses these four values as row identity, so view rows that match in all four would
            // be read as one entity.
            HasKey(x => new { x.ProductId, x.ShopId, x.Sorting, x.ScxHash });
            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.Sorting).HasColumnName(@"nSorting").IsRequired().HasColumnType("int");
            Property(x => x.ScxHash).HasColumnName(@"cScxHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(200);
        }
    }
}
