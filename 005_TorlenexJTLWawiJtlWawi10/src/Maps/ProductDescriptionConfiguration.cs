/*
 * Maps the ProductDescription entity for Entity Framework 6 onto the tArtikelBeschreibung table,
 * with one row per article, language, platform and shop. The parameterless constructor uses the
 * dbo schema. The other constructor sets the table, composite key, column names and types, and the
 * row version. It then calls InitializePartial to add the required links to language, shop and
 * platform.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ProductDescription
    public class ProductDescriptionConfiguration : EntityTypeConfiguration<ProductDescription>
    {
        public ProductDescriptionConfiguration()
            : this("dbo")
        {
        }
    
        public ProductDescriptionConfiguration(string schema)
        {
            ToTable($"{schema}.tArtikelBeschreibung");
            // Find takes the key values in this order, for example Find(articleId, languageId,
            // platformId, shopId). The database generates none of the four, so the caller must set
            // all of them before an insert.
            HasKey(x => new { x.ArtikelId, x.SprachId, x.PlatformId, x.ShopId });
    
            // Primary Key
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.PlatformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Unlike the other text columns, the description has no maximum length set.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.UrlPfad).HasColumnName("cUrlPfad").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.TitleTag).HasColumnName("cTitleTag").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);

            // The database sets this value on every insert and update, and EF reads it back. It is
            // a concurrency token, so an update or delete fails with a concurrency exception if
            // the stored value changed after the row was loaded.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            HasRequired(x => x.Platform).WithMany().HasForeignKey(x => x.PlatformId);
        }
    }
}
