/*
 * Maps the entity onto table tBestellungAlt with Entity Framework 6 fluent configuration, in the
 * schema given to the constructor, with "dbo" by default. Rows are identified by a four-part
 * composite key. Several date-named columns are held as varchar(32) text, so EF passes them
 * through as strings. Any parsing or formatting of those values happens outside this mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAlt"/></summary>
    public class BestellungAltConfiguration : EntityTypeConfiguration<Entities.BestellungAlt>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAlt"/> for C# code</summary>
        public BestellungAltConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity,</summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungAltConfiguration(string schema)
        {
            // For example, schema "dbo" gives "dbo.tBestellungAlt".
            ToTable(schema + ".tBestellungAlt");
            // Both order ids, the required Gutschein amount and Rowversion together form the
            // identity. Entities that share the two ids but differ in amount are tracked
            // separately.
            HasKey(x => new
            {
                x.BestellungAltId,
                x.BestellungNeuId,
                x.Gutschein,
                x.Rowversion
            });

            // No store-generated option is set. Under EF's conventions a composite key is not
            // treated as identity, so inserts must supply this value.
            Property(x => x.BestellungAltId)
                .HasColumnName("kBestellungAlt")
                .IsRequired()
                .HasColumnType("int");

            // This is the second id in the key, and it is required in the same way as the first.
            Property(x => x.BestellungNeuId)
                .HasColumnName("kBestellungNeu")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.BestellNr)
                .HasColumnName("cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            // Despite the d prefix, this is a varchar(32) string, not a datetime. Sorting or
            // comparing it in queries is textual, not chronological.
            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(32);

            Property(x => x.InetBestellungId)
                .HasColumnName("kInetBestellung")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.VersandInfo)
                .HasColumnName("cVersandInfo")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // This is stored as text like Erstellt, with the same 32-character limit enforced by
            // EF validation.
            Property(x => x.Versandt)
                .HasColumnName("dVersandt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(32);

            Property(x => x.IdentCode)
                .HasColumnName("cIdentCode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(25);

            // This is also a text column limited to 32 characters, not a date type.
            Property(x => x.LieferDatum)
                .HasColumnName("dLieferDatum")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(32);

            Property(x => x.BestellHinweisId)
                .HasColumnName("kBestellHinweis")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.LogistikId)
                .HasColumnName("kLogistik")
                .IsOptional()
                .HasColumnType("int");

            // tinyint restricts the value to 0 through 255.
            Property(x => x.Platform)
                .HasColumnName("nPlatform")
                .IsOptional()
                .HasColumnType("tinyint");

            // This is the only required decimal and the only money column that is a key member. It
            // has the same 28,14 precision as the other decimal mappings.
            Property(x => x.Gutschein)
                .HasColumnName("fGutschein")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.InetBestellung)
                .HasColumnName("cInetBestellung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.Status)
                .HasColumnName("cStatus")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The timestamp is produced by the database on insert and update and read back by EF.
            // Because it is also a key member, the entity's key values come partly from the store.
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
