/*
 * Maps localized category texts to tKategorieSprache: name, description, URL path and meta tags. A
 * row is keyed by category, language, platform and shop, so the texts can differ for each of these
 * combinations. The constructor configures the table, key and columns and then calls
 * InitializePartial, which links the shop, platform and language.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKategorieSprache
    public class CategoryLanguageConfiguration : EntityTypeConfiguration<CategoryLanguage>
    {
        /// <summary>
        /// Defaults the schema to dbo, giving dbo.tKategorieSprache.
        /// </summary>
        public CategoryLanguageConfiguration()
            : this("dbo")
        {
        }

        public CategoryLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieSprache");
            // Four-part key, with every value supplied by the caller: category 10 in language 1
            // for platform 1 and shop 3 has exactly one row, and changing any one value addresses
            // a different row.
            HasKey(x => new { x.KategorieId, x.SprachId, x.PlatformId, x.ShopId });

            Property(x => x.KategorieId)
                .HasColumnName(@"kKategorie")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.PlatformId)
                .HasColumnName(@"kPlattform")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Name and URL path are capped at 255 characters and title and keywords at 4000, while
            // description and meta description get no length here.
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsOptional()
                .HasColumnType("nvarchar");
            // The Seo property is stored in column cUrlPfad, so LINQ uses the property name and
            // raw SQL uses the column name.
            Property(x => x.Seo)
                .HasColumnName(@"cUrlPfad")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.MetaDescription)
                .HasColumnName(@"cMetaDescription")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.TitleTag)
                .HasColumnName(@"cTitleTag")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);
            Property(x => x.MetaKeywords)
                .HasColumnName(@"cMetaKeywords")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);
            // Concurrency token: updates compare the loaded value, and because it is computed EF
            // refreshes it after each save.
            Property(x => x.Rowversion)
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasColumnName(@"bRowversion")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Shop).WithMany().HasForeignKey(b => b.ShopId);
            HasRequired(a => a.Platform).WithMany().HasForeignKey(b => b.PlatformId);
            HasRequired(a => a.Sprache).WithMany().HasForeignKey(b => b.SprachId);
        }
    }
}
