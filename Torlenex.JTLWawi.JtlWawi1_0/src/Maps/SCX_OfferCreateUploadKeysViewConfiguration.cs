/*
 * Maps the vOfferCreateUploadKeys view into Entity Framework under a schema that defaults to SCX.
 * Its key is made of all of its required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vOfferCreateUploadKeys
    public class SCX_OfferCreateUploadKeysViewConfiguration : EntityTypeConfiguration<SCX_OfferCreateUploadKeysView>
    {
        public SCX_OfferCreateUploadKeysViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferCreateUploadKeysViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferCreateUploadKeys");
			// FehlerhafterUploadUtc is nullable, so it is left out of this composite key, since EF
			// key members must be non-null.
			HasKey(t => new { 
				t.OfferId,
				t.ShopId,
				t.ArtikelId,
				t.IstVater
			});

            // Properties
			Property(x => x.OfferId)
				.HasColumnName("kOffer")
				.IsRequired()
				.HasColumnType("bigint");
			
            Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.FehlerhafterUploadUtc)
				.HasColumnName("dFehlerhafterUploadUtc")
				.IsOptional()
				.HasColumnType("datetime2");
            
			// IstVater is tinyint rather than bit, so it maps to a byte value from 0 to 255
			// instead of a bool.
			Property(x => x.IstVater)
				.HasColumnName("nIstVater")
				.IsRequired()
				.HasColumnType("tinyint");
        }
    }
}
