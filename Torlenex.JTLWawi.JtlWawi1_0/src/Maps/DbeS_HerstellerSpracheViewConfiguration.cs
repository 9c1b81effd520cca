/*
 * Maps the DbeS_HerstellerSpracheView entity onto a database view for Entity Framework, with a
 * two-part key and each column's name, SQL type, nullability and length. The parameterless
 * constructor passes the schema "DbeS" to the other constructor, which does all of the mapping, so
 * both end in the same configuration.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_HerstellerSpracheViewConfiguration : EntityTypeConfiguration<DbeS_HerstellerSpracheView>
    {
        public DbeS_HerstellerSpracheViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_HerstellerSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vHerstellerSprache");
            // Entity Framework needs a key for every entity, so rows that share HerstellerId and
            // SpracheId are loaded and tracked as one entity.
            HasKey(x => new { x.HerstellerId, x.SpracheId});

            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.MetaTitle).HasColumnName("cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(256);
        }
    }
}
