using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKey"/></summary>
    public class BestellungAttributeKeyConfiguration : EntityTypeConfiguration<Entities.BestellungAttributeKey>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKey"/> for C# code</summary>
        public BestellungAttributeKeyConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity,</summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungAttributeKeyConfiguration(string schema)
        {
            // The same schema rule applies: "dbo" yields dbo.tBestellungAttributeKey.
            ToTable(schema + ".tBestellungAttributeKey");
            HasKey(x => x.BestellungAttributeKeyId);

            // DatabaseGeneratedOption.None means the id must be set before insert; left at zero,
            // every new row tries key 0 and the second insert fails as a duplicate.
            Property(x => x.BestellungAttributeKeyId)
                .HasColumnName("kBestellungAttributeKey")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // Rowversion is filled by the server; any value set in code is ignored on insert and
            // used only for the concurrency check.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
