/*
 * Maps the SCX update-upload-keys view onto SCX_OfferUpdateUploadKeysView, under schema "SCX" by
 * default. It exposes offer, shop and article identifiers plus FehlerhafterUploadUtc and IstVater.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferUpdateUploadKeysViewConfiguration : EntityTypeConfiguration<SCX_OfferUpdateUploadKeysView>
    {
        public SCX_OfferUpdateUploadKeysViewConfiguration() : this("SCX")
        {
        }

        public SCX_OfferUpdateUploadKeysViewConfiguration(string schema)
        {
			ToTable(schema + ".vOfferUpdateUploadKeys");
            // IstVater is part of the key, so one offer, shop and article triple can appear once
            // for each nIstVater value as separate entities.
            HasKey(x => new { x.OfferId, x.ShopId, x.ArtikelId, x.IstVater });
            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // This column is optional and may be null. It uses datetime2, which has a wider range
            // and finer precision than the datetime columns in the other views.
            Property(x => x.FehlerhafterUploadUtc).HasColumnName("dFehlerhafterUploadUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("tinyint");
        }
    }
}
