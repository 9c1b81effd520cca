/*
 * Maps vMerchantProductPicture, in the given schema or FulfillmentNetwork by default, onto an
 * entity that carries an article picture for a platform: its position number, the image bytes and
 * their row version. EF needs a key, so all seven required columns form a composite key, including
 * the image data.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductPictureViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantProductPictureView>
    {
        public FulfillmentNetwork_MerchantProductPictureViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductPictureViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantProductPicture");
            // Because Bild is part of the key, EF compares whole image byte arrays when it
            // resolves identity. Two rows that are equal in all seven values become one entity.
            this.HasKey(x => new { x.ArtikelbildPlattformId, x.ArtikelId, x.PlattformId, x.Nr, x.BildId, Bild = x.Bild, BildRowVersion = x.BildRowVersion});

            // Properties
            this.Property(x => x.ArtikelbildPlattformId)
                .IsRequired()
                .HasColumnName(@"kArtikelbildPlattform")
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .IsRequired()
                .HasColumnName(@"kArtikel")
                .HasColumnType("int");
            this.Property(x => x.PlattformId)
                .IsRequired()
                .HasColumnName(@"kPlattform")
                .HasColumnType("int");
            this.Property(x => x.Nr)
                .IsRequired()
                .HasColumnName(@"nNr")
                .HasColumnType("int");
            this.Property(x => x.BildId)
                .IsRequired()
                .HasColumnName(@"kBild")
                .HasColumnType("int");
            // 2147483647 is int.MaxValue, which is the 2^31-1 byte limit of the SQL Server image
            // type.
            this.Property(x => x.Bild)
                .IsRequired()
                .HasColumnName(@"bBild")
                .HasColumnType("image")
                .HasMaxLength(2147483647);
            // IsRowVersion makes this 8-byte timestamp a concurrency token that the database
            // computes. EF never writes it, and it checks the value in the WHERE clause of updates
            // and deletes.
            this.Property(x => x.BildRowVersion)
                .IsRequired()
                .IsFixedLength()
                .IsRowVersion()
                .HasColumnName(@"bBildRowVersion")
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            this.Property(x => x.FfnNumber)
                .IsOptional()
                .HasColumnName(@"nFfnNumber")
                .HasColumnType("int");
            this.Property(x => x.ProductPictureRefBildRowVersion)
                .IsOptional()
                .HasColumnName(@"bProductPictureRefBildRowVersion")
                .HasColumnType("binary")
                .HasMaxLength(8);
        }
    }
}
