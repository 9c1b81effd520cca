/*
 * Maps ProductPlattformImage onto tArtikelbildPlattform, which ties an image to an article for one
 * platform and shop. Unlike the description map, the key is a single identity column. An insert
 * therefore needs no key value, and EF reads the new one back. The constructor sets the columns
 * and the row version, then InitializePartial declares the four required references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelbildPlattform
    public class ProductPlattformImageConfiguration : EntityTypeConfiguration<ProductPlattformImage>
    {
        public ProductPlattformImageConfiguration()
            : this("dbo")
        {
        }
    
        public ProductPlattformImageConfiguration(string schema)
        {
            ToTable($"{schema}.tArtikelbildPlattform");
            HasKey(x => x.ArtikelBildPlattformId);
    
            // Primary Key
            Property(x => x.ArtikelBildPlattformId).HasColumnName("kArtikelbildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.PlatformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Nr).HasColumnName("nNr").IsRequired().HasColumnType("int");
            // Inet is required, while EbayUserId below is optional, so only EbayUserId may hold
            // null.
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("intbool");
            Property(x => x.EbayUserId).HasColumnName("kEbayUser").IsOptional().HasColumnType("int");
            Property(x => x.Bildname).HasColumnName("cBildname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            // The row version is a concurrency token. Its stored value is compared on update and
            // delete, so SaveChanges fails if the row was changed elsewhere after it was loaded.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            // Each reference is required, so the article, platform, shop and image ids must point
            // at existing rows. WithMany() without an argument adds no collection on the other
            // side.
            HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId);
            HasRequired(x => x.Platform).WithMany().HasForeignKey(x => x.PlatformId);
            HasRequired(x => x.Bild).WithMany().HasForeignKey(x => x.BildId);
        }
    }
}
