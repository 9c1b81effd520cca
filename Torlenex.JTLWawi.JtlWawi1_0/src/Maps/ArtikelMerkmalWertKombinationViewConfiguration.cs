/*
 * Maps the entity ArtikelMerkmalWertKombinationView onto the database view
 * vArtikelMerkmalWertKombination with Entity Framework 6's fluent API, setting the
 * schema-qualified name, a composite key and each column's name, type, nullability and size. The
 * parameterless constructor chains to the schema constructor with "dbo", so both paths run the
 * same mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelMerkmalWertKombinationViewConfiguration : EntityTypeConfiguration<ArtikelMerkmalWertKombinationView>
    {
        /// <summary>
        /// Defaults the schema to dbo. Pass a schema to the other constructor to map the same view
        /// under another schema.
        /// </summary>
        public ArtikelMerkmalWertKombinationViewConfiguration() : this("dbo")
        {
        }

        public ArtikelMerkmalWertKombinationViewConfiguration(string schema)
        {
            // The schema is joined by plain concatenation, so "sales" gives
            // "sales.vArtikelMerkmalWertKombination". No quoting or checking is applied.
            ToTable(schema + ".vArtikelMerkmalWertKombination");
            
            // Entity Framework needs a key for every entity, so these seven columns together act
            // as one. Rows that are equal on all seven are treated as one tracked entity, and each
            // part is mapped as required.
            this.HasKey(x => new { x.ArtikelId, x.MerkmalId, x.Verwendungszweck, x.MerkmalWertId, x.SpracheId, x.Standard, x.PlattformId });
            
            // Property mappings
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.MerkmalId).HasColumnName(@"kMerkmal").IsRequired().HasColumnType("int");
            Property(x => x.Verwendungszweck).HasColumnName(@"nVerwendungszweck").IsRequired().HasColumnType("tinyint");
            Property(x => x.MerkmalWertId).HasColumnName(@"kMerkmalWert").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Sprache).HasColumnName(@"cSprache").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaTitle).HasColumnName(@"cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No maximum length is set here or on the next line, unlike the 255-character text
            // columns above, so both are mapped as unbounded nvarchar.
            Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // 2147483647 is int.MaxValue, the largest size the image type can hold. The three
            // image columns that follow use the same limit.
            Property(x => x.MerkmalBild).HasColumnName(@"bMerkmalBild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
            Property(x => x.MerkmalVorschauBild).HasColumnName(@"bMerkmalVorschauBild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
            Property(x => x.WertBild).HasColumnName(@"bWertBild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
            Property(x => x.WertVorschauBild).HasColumnName(@"bWertVorschauBild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
            Property(x => x.Standard).HasColumnName(@"nStandard").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("bigint");
        }
    }
}
#pragma warning restore 1591
