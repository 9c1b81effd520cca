/*
 * Maps the entity PParams_ProcessParameterGroupLanguage onto the table
 * tProcessParameterGroupLanguage for Entity Framework. The parameterless constructor passes the
 * schema name PParams to the second constructor, which sets the table, composite key, columns, row
 * version and required link to the parent group.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Mapping based on scheme for PParams.tProcessParameterGroupLanguage
    /// </summary>
    public class PParams_ProcessParameterGroupLanguageConfiguration : EntityTypeConfiguration<PParams_ProcessParameterGroupLanguage>
    {
        public PParams_ProcessParameterGroupLanguageConfiguration() : this("PParams")
        {
        }

        public PParams_ProcessParameterGroupLanguageConfiguration(string schema)
        {
            this.ToTable(schema + ".tProcessParameterGroupLanguage");
            // The key is the pair of group id and language id, so a group holds at most one row
            // per kSprache value; a second row with, say, group 7 and language 1 conflicts with
            // the first.
            this.HasKey(x => new { x.ProcessParameterGroupId, x.SpracheId  });

            // object relational mappings
            this.Property(x => x.ProcessParameterGroupId).HasColumnName("kProcessParameterGroup").IsRequired().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion();
            this.HasRequired(a => a.PParams_ProcessParameterGroup).WithMany(b => b.PParams_ProcessParameterGroupLanguages).HasForeignKey(c => c.ProcessParameterGroupId);
        }
    }
}
