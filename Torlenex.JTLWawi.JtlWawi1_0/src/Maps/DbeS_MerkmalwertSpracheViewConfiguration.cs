/*
 * Maps DbeS_MerkmalwertSpracheView onto the vMerkmalwertSprache view for Entity Framework 6, with
 * the parameterless constructor supplying "DbeS" as the schema. The schema constructor names the
 * view, sets a three-part key and configures each column, most of which are optional nvarchar text
 * for the value, SEO and meta fields.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalwertSpracheViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalwertSpracheView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalwertSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalwertSpracheViewConfiguration(string schema)
        {
            this.ToTable($"{schema}.vMerkmalwertSprache");
            // EF identifies a row by the language, Merkmalwert and shop ids together, so rows that
            // differ only in shop remain separate entities.
            this.HasKey(x => new
                               {
                                   x.SpracheId,
                                   x.MerkmalWertId,
                                   x.ShopId
                               });

            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.MerkmalWertId).HasColumnName("kMerkmalWert").IsRequired().HasColumnType("int");
            this.Property(x => x.Wert).HasColumnName("cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Beschreibung and MetaDescription have no HasMaxLength, unlike the 255-character text
            // columns around them.
            this.Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.MetaTitle).HasColumnName("cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This column is required, as every key part must be, whereas kShop is optional in the
            // image and Merkmal views.
            this.Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
