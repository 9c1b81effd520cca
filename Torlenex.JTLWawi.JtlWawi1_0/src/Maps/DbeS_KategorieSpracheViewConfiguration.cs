/*
 * Maps the per-language category text view to its entity with Entity Framework, binding name, URL
 * path, title, meta data and description to nvarchar columns under a schema put in front of the
 * view name, "DbeS" by default.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class DbeS_KategorieSpracheViewConfiguration : EntityTypeConfiguration<DbeS_KategorieSpracheView>
    {
        public DbeS_KategorieSpracheViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieSprache");
            // Only the four id columns are required, and together they form the key, so Entity
            // Framework treats each combination of language, category, shop and PlattfromId as one
            // row.
            HasKey(x => new {x.SpracheId, x.KategorieId, x.ShopId, x.PlattfromId});

            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            // All the text columns are optional; MetaDescription and Beschreibung set no maximum
            // length, while the others are capped at 255 or 4000 characters.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UrlPfad).HasColumnName("cUrlPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TitleTag).HasColumnName("cTitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.PlattfromId).HasColumnName("kPlattfrom").IsRequired().HasColumnType("int");
        }
    }
}
