/*
 * Maps SCX_OfferPriceUploadKeysView onto the vOfferPriceUploadKeys view, in the given schema or
 * SCX by default, with three required integer columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPriceUploadKeysViewConfiguration : EntityTypeConfiguration<SCX_OfferPriceUploadKeysView>
    {
        public SCX_OfferPriceUploadKeysViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPriceUploadKeysViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPriceUploadKeys");
            // All three columns together form the key, so EF treats view rows with equal OfferId,
            // ShopId and ArtikelId as one entity.
            HasKey(x => new { x.OfferId, x.ShopId, x.ArtikelId });
            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
        }
    }
}
