using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelbildPlattform
    public class ProductPlattformImageConfiguration : EntityTypeConfiguration<ProductPlattformImage>
    {
        /// <summary>
        /// Defaults to the "dbo" schema when no schema is given.
        /// </summary>
        public ProductPlattformImageConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is prefixed as given, e.g. "dbo" maps to "dbo.tArtikelbildPlattform".
        /// </summary>
        public ProductPlattformImageConfiguration(string schema)
        {
            // One row places an image on a product for a platform and shop; the key is a database
            // identity assigned on insert.
            ToTable(schema + ".tArtikelbildPlattform");

            // Primary Key 
            HasKey(x => x.ArtikelBildPlattformId);

            // Properties 
            // ProductImagePlattformId            : table: tArtikelbildPlattform, column: kArtikelbildPlattform, PrimaryKey, Identity, int, not null, default: Identity
            this.Property(x => x.ArtikelBildPlattformId).HasColumnName(@"kArtikelbildPlattform").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			// WawiImageId                        : table: tArtikelbildPlattform, column: kBild, int, not null, default: 
			this.Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int");

			// ProductId                        : table: tArtikelbildPlattform, column: kArtikel, int, not null, default: 
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");

            // PlatformId                        : table: tArtikelbildPlattform, column: kPlattform, int, not null, default: 
            this.Property(x => x.PlatformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");

            // ShopId                            : table: tArtikelbildPlattform, column: kShop, int, not null, default: 
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");

            // Nr                                : table: tArtikelbildPlattform, column: nNr, int, not null, default: 
            this.Property(x => x.Nr).HasColumnName(@"nNr").IsRequired().HasColumnType("int");

            // Inet                              : table: tArtikelbildPlattform, column: nInet, intbool, not null, default: 
            this.Property(x => x.Inet).HasColumnName(@"nInet").IsRequired().HasColumnType("intbool");

			// EbayUserIdNew                     : table: tArtikelbildPlattform, column: kEbayUser, int, not null, default: 
			this.Property(x => x.EbayUserIdNew).HasColumnName(@"kEbayUser").IsRequired().HasColumnType("int");

			// Picturename                       : table: tArtikelbildPlattform, column: cBildname, nvarchar, null, default: 
			this.Property(x => x.Bildname).HasColumnName(@"cBildname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Rowversion                        : table: tArtikelbildPlattform, column: bRowversion, timestamp (Optimistic Concurrency), byte[], not null, default: System.Byte[]
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8)
                .IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// This link and the one below declare the inverse collections, so images appear in
			// Product.ProductPlattformImages and WawiImage.ProductPlattformImages; they use the
			// same kArtikel and kBild columns as the Artikel and Bild links added in
			// InitializePartial.
			this.HasRequired(a => a.Product).WithMany(b => b.ProductPlattformImages).HasForeignKey(c => c.ArtikelId); // tArtikelbildPlattform.kArtikel_tArtikel.kArtikel
			this.HasRequired(a => a.WawiImage).WithMany(b => b.ProductPlattformImages).HasForeignKey(c => c.BildId); // tArtikelbildPlattform.kBild_tBild.kBild
			// Adds the shop, platform and second product and image links after the column mappings
			// above.
			InitializePartial();
		}

        /// <summary>
        /// Every link is required, so shop, product, platform and image rows must all exist before
        /// this row can be saved.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            this.HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId); // tArtikelbildPlattform.kShop_tShop.kShop
            // Shares the kArtikel column with the Product link above but has no inverse
            // collection.
            this.HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId); // tArtikelbildPlattform.kArtikel_tArtikel.kArtikel
            // WithMany() without an argument means Platform exposes no collection back to these
            // images.
            this.HasRequired(x => x.Platform).WithMany().HasForeignKey(x => x.PlatformId); // tArtikelbildPlattform.kPlattform_tPlattform.kPlattform
            // Shares the kBild column with the WawiImage link above but has no inverse collection.
            this.HasRequired(x => x.Bild).WithMany().HasForeignKey(x => x.BildId); // tArtikelbildPlattform.kBild_tBild.kBild
        }
    }
}
