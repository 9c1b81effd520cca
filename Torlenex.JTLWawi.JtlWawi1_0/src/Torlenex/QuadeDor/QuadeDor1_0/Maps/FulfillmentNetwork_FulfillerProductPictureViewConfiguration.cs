/*
 * Maps FulfillmentNetwork_FulfillerProductPictureView onto vFulfillerProductPicture for Entity
 * Framework 6, defaulting to the FulfillmentNetwork schema. All configured properties are
 * required, and each of them is also a key member.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class FulfillmentNetwork_FulfillerProductPictureViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerProductPictureView>
    {
        public FulfillmentNetwork_FulfillerProductPictureViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerProductPictureViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vFulfillerProductPicture");
            // Nine columns, including the row version and the image bytes, form the key in this
            // order, so Find needs all nine values. Within a tracking context, two rows become one
            // entity only when all nine match.
            this.HasKey(x => new { x.ArtikelbildPlattformId, x.ArtikelId, x.PlattformId, x.Nr, x.ShopId, x.EbayUserId, x.BildId, x.BildRowVersion, x.Bild });

            
            // Properties
            this.Property(x => x.ArtikelbildPlattformId)
				.HasColumnName("kArtikelbildPlattform")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.PlattformId)
				.HasColumnName("kPlattform")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.Nr)
				.HasColumnName("nNr")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.EbayUserId)
				.HasColumnName("kEbayUser")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.BildId)
				.HasColumnName("kBild")
				.IsRequired()
				.HasColumnType("int");

            // This is configured as a concurrency token that the database recomputes, so EF reads
            // its 8 bytes back rather than writing them.
            this.Property(x => x.BildRowVersion)
				.HasColumnName("bBildRowVersion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // 2147483647 is 2^31 - 1, the largest byte count the image type holds.
            this.Property(x => x.Bild)
				.HasColumnName("bBild")
				.IsRequired()
				.HasColumnType("image")
				.HasMaxLength(2147483647);
        }
    }
}
