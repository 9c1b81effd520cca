/*
 * Maps VersandschnittstellenKonfiguration for Entity Framework 6 onto
 * tVersandschnittstellenKonfiguration, a key/value table in which each Versandart holds any number
 * of string settings, one per cKey, with rowversion concurrency.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVersandschnittstellenKonfiguration
    public class VersandschnittstellenKonfigurationConfiguration : EntityTypeConfiguration<VersandschnittstellenKonfiguration>
    {
        #region Constructors

        /// <summary>
        /// The default schema is "dbo".
        /// </summary>
        public VersandschnittstellenKonfigurationConfiguration() : this("dbo")
        {
        }

        public VersandschnittstellenKonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tVersandschnittstellenKonfiguration");
            // The key is VersandArtId, then Key, so Find(versandArtId, key) fetches one setting. A
            // second row with the same name for the same Versandart violates the key.
            HasKey(x => new { x.VersandArtId, x.Key });

            // Properties
            Property(x => x.VersandArtId)
                .HasColumnName("kVersandArt")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // The setting name is part of the key. It must be set by the caller, is non-Unicode
            // and cannot exceed 255 characters.
            Property(x => x.Key)
                .HasColumnName("cKey")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // cValue may be null and holds up to 4000 non-Unicode characters.
            Property(x => x.Value)
                .HasColumnName("cValue")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(4000);

            // The timestamp concurrency token makes EF fail the save with
            // DbUpdateConcurrencyException if another writer changed the row first.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
        #endregion
    }
}
