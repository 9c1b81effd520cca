/*
 * Maps PParams_ProcessParameterLanguage onto tProcessParameterLanguage, PParams schema by default,
 * with a composite key of parameter and language id and a required link to the parent parameter.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Mapping based on scheme for PParams.tProcessParameterLanguage
    /// </summary>
    public class PParams_ProcessParameterLanguageConfiguration : EntityTypeConfiguration<PParams_ProcessParameterLanguage>
    {
        public PParams_ProcessParameterLanguageConfiguration() : this("PParams")
        {
        }

        public PParams_ProcessParameterLanguageConfiguration(string schema)
        {
            this.ToTable(schema + ".tProcessParameterLanguage");
            this.HasKey(x => new { x.ProcessParameterId, x.SpracheId  });

            // object relational mappings
            this.Property(x => x.ProcessParameterId).HasColumnName("kProcessParameter").IsRequired().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsRowVersion makes bRowversion a concurrency token: the database sets it on each
            // write, and Entity Framework adds the loaded value to the WHERE clause of updates and
            // deletes, so a row changed meanwhile matches nothing and the save fails.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion();
            this.HasRequired(a => a.PParams_ProcessParameter).WithMany(b => b.PParams_ProcessParameterLanguages).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
