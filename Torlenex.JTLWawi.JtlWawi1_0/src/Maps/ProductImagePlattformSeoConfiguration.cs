using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelbildPlattformSeo
    public class ProductImagePlattformSeoConfiguration : EntityTypeConfiguration<ProductImagePlattformSeo>
    {
        /// <summary>
        /// Defaults to the "dbo" schema when no schema is given.
        /// </summary>
        public ProductImagePlattformSeoConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is prefixed as given, e.g. "dbo" maps to "dbo.tArtikelbildPlattformSeo".
        /// </summary>
        public ProductImagePlattformSeoConfiguration(string schema)
        {
            // Holds one alt text per platform image and language; the key is a database identity,
            // so new rows leave it unset and read it back after saving.
            ToTable(schema + ".tArtikelbildPlattformSeo");

            // Primary Key 
            HasKey(x => x.ArtikelbildPlattformSeoId);

            // Properties 
            // ProductImagePlattformSeoId          : table: tArtikelbildPlattformSeo, column: kArtikelbildPlattformSeo, PrimaryKey, Identity, int, not null, default: Identity
            this.Property(x => x.ArtikelbildPlattformSeoId).HasColumnName(@"kArtikelbildPlattformSeo").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // ProductImageId                   : table: tArtikelbildPlattformSeo, column: kArtikelbildPlattform, int, not null, default: 
            this.Property(x => x.ArtikelbildPlattformId).HasColumnName(@"kArtikelbildPlattform").IsRequired().HasColumnType("int");

            // LanguageId                     : table: tArtikelbildPlattformSeo, column: kSprache, int, not null, default: 
            this.Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");

            // AlternativeText                         : table: tArtikelbildPlattformSeo, column: cAlternativtext, nvarchar, not null, default: 
            this.Property(x => x.Alternativtext).HasColumnName(@"cAlternativtext").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Rowversion                        : table: tArtikelbildPlattformSeo, column: bRowversion, timestamp (Optimistic Concurrency), byte[], not null, default: System.Byte[]
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8)
                .IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships are configured last, after the foreign key columns have their names
            // and types.
            InitializePartial();
        }

        /// <summary>
        /// Both links are required: an alt text cannot be saved without an existing language and
        /// platform image.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            this.HasRequired(x => x.Language).WithMany().HasForeignKey(x => x.SpracheId); // tArtikelbildPlattformSeo.kSprache -> tSprache.kSprache
            // The alt text belongs to a platform image row (kArtikelbildPlattform), not directly
            // to the base image kBild.
            this.HasRequired(x => x.ProductImagePlattform).WithMany().HasForeignKey(x => x.ArtikelbildPlattformId); // tArtikelbildPlattformSeo.kArtikelbildPlattform -> tArtikelbildPlattform.kArtikelbildPlattform
        }
    }
}
