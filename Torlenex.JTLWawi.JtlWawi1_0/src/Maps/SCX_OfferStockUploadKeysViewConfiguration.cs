/*
 * Maps the SCX stock-upload-keys view onto SCX_OfferStockUploadKeysView, three required
 * identifiers read under schema "SCX" unless another is given.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferStockUploadKeysViewConfiguration : EntityTypeConfiguration<SCX_OfferStockUploadKeysView>
    {
        public SCX_OfferStockUploadKeysViewConfiguration() : this("SCX")
        {
        }

        public SCX_OfferStockUploadKeysViewConfiguration(string schema)
        {
			ToTable(schema + ".vOfferStockUploadKeys");
            // All three columns form the key, so each offer, shop and article triple is one
            // entity. A repeated triple would come back as the same tracked object.
            HasKey(x => new { x.OfferId, x.ShopId, x.ArtikelId });
            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
        }
    }
}
