/*
 * Maps localized status names to their table, one row per status and language. It uses the same
 * default-"dbo" constructor chain as the other status mappings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsStatusLanguageConfiguration : EntityTypeConfiguration<ReturnsStatusLanguage>
    {
        public ReturnsStatusLanguageConfiguration()
            : this("dbo")
        {
        }

        public ReturnsStatusLanguageConfiguration(string schema)
        {
            ToTable($"{schema}.tRMStatusSprache");
            // Composite key ordered status id then language id. Neither part is generated, so
            // adding a second name for the same pair conflicts with the key.
            HasKey(x => new {x.RmStatusId, x.SpracheId});

            Property(x => x.RmStatusId).HasColumnName("kRMStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Required and capped at 255 characters, wider than the 50 allowed for reason names.
            // EF validation rejects a null or longer value on save.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
