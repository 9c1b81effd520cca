/*
 * Maps the return-reason language entity onto its table with Entity Framework's fluent API, one
 * row per reason and language pair. The parameterless constructor forwards "dbo" to the schema
 * constructor. That constructor builds the dotted table name, sets the key and then configures
 * each column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsReasonLanguageConfiguration : EntityTypeConfiguration<ReturnsReasonLanguage>
    {
        public ReturnsReasonLanguageConfiguration()
            : this("dbo")
        {
        }

        public ReturnsReasonLanguageConfiguration(string schema)
        {
            ToTable($"{schema}.tRMGrundSprache");
            // Composite key ordered reason id then language id. Both use
            // DatabaseGeneratedOption.None, so callers must set both values before inserting.
            HasKey(x => new {x.RmGrundId, x.SpracheId});

            Property(x => x.RmGrundId).HasColumnName("kRMGrund").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
