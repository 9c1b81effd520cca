/*
 * Maps the merchant product picture entity onto vMerchantProductPicture in the given schema, which
 * defaults to FulfillmentNetwork. The key is built from all seven required columns, including the
 * image data and its row version.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductPictureViewConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_MerchantProductPictureView>
    {
        public FulfillmentNetwork_MerchantProductPictureViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductPictureViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantProductPicture");
            // Only the two optional columns are left out of this key, and the key order follows
            // the order of the anonymous type's members.
            HasKey(x => new { x.ArtikelbildPlattformId, x.ArtikelId, x.PlattformId, x.Nr, x.BildId, x.Bild, x.BildRowVersion });
            Property(x => x.ArtikelbildPlattformId).HasColumnName("kArtikelbildPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            Property(x => x.Nr).HasColumnName("nNr").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int");
            // 2147483647 is the largest length an image column allows, 2^31 - 1 bytes.
            Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
            // IsRowVersion makes this a concurrency token, and Computed means Entity Framework
            // never writes it and only reads the value the database produces.
            Property(x => x.BildRowVersion).HasColumnName("bBildRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.FfnNumber).HasColumnName("nFfnNumber").IsOptional().HasColumnType("int");
            Property(x => x.ProductPictureRefBildRowVersion).HasColumnName("bProductPictureRefBildRowVersion").IsOptional().HasColumnType("binary").HasMaxLength(8);
        }
    }
}
