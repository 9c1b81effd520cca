/*
 * Maps the category attribute list version entity for Entity Framework 6 to a table keyed by three
 * strings, with no generated column and no relationship to other mapped tables.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCategoryAttributeListVersion
    public class SCX_CategoryAttributeListVersionConfiguration : EntityTypeConfiguration<SCX_CategoryAttributeListVersion>
    {
        public SCX_CategoryAttributeListVersionConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_CategoryAttributeListVersionConfiguration(string schema)
        {
            ToTable(schema + ".tCategoryAttributeListVersion");
            // The key columns follow this order. All three values must be set before insert, and
            // each combination can occur only once.
            HasKey(x => new { x.AttributeListVersion, x.ChannelId, x.CategoryId});

            Property(x => x.AttributeListVersion).HasColumnName("cAttributeListVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(14);
            Property(x => x.ChannelId).HasColumnName("cChannelId").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.CategoryId).HasColumnName("cCategoryId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
        }
    }

}
