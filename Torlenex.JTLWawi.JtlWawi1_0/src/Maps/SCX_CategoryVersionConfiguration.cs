/*
 * Maps the category version entity for Entity Framework 6 to a table with an identity key, a
 * channel string, a tree version string and a changed flag. It declares no relationship to other
 * tables.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCategoryVersion
    public class SCX_CategoryVersionConfiguration : EntityTypeConfiguration<SCX_CategoryVersion>
    {
        public SCX_CategoryVersionConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_CategoryVersionConfiguration(string schema)
        {
            ToTable(schema + ".tCategoryVersion");
            HasKey(x => x.CategoryVersionId);

            Property(x => x.CategoryVersionId).HasColumnName("kCategoryVersion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Channel is a text column of at most 15 characters, not an integer reference to a
            // channel row.
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.CategoryTreeVersion).HasColumnName("cCategoryTreeVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VersionChanged).HasColumnName("nVersionChanged").IsRequired().HasColumnType("bit");
        }
    }

}
