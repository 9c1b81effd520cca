/*
 * Maps the per-language display texts of a process parameter to tProcessParameterLanguage, keyed
 * by parameter and language together. The parameterless constructor uses schema "DEPRECATED". The
 * other constructor sets the key, the columns, the row version and the required link back to the
 * parameter.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tProcessParameterLanguage
    public class DEPRECATED_ProcessParameterLanguageConfiguration : EntityTypeConfiguration<DEPRECATED_ProcessParameterLanguage>
    {
        public DEPRECATED_ProcessParameterLanguageConfiguration()
            : this("DEPRECATED")
        {
        }
        
        public DEPRECATED_ProcessParameterLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tProcessParameterLanguage");
            // Composite key: one row per parameter and language. For example, parameter 7 may have
            // rows for languages 1 and 2 but not two rows for language 1. The order here sets the
            // key column order.
            HasKey(x => new { x.ProcessParameterId, x.SpracheId});

            // Neither key part is generated, so both must be set before saving; kProcessParameter
            // is also the foreign key to the parameter.
            Property(x => x.ProcessParameterId).HasColumnName("kProcessParameter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Unit).HasColumnName("cUnit").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // Row-version token for concurrency checks; the required relationship below ties each
            // text to an existing parameter.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.DEPRECATED_ProcessParameter).WithMany(b => b.DEPRECATED_ProcessParameterLanguages).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
