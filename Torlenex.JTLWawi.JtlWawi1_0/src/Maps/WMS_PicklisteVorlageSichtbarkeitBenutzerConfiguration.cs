/*
 * Configures how Entity Framework 6 maps the entity that ties a picklist template to a user, with
 * one row per pair. The parameterless constructor passes "WMS" to the schema constructor, which
 * builds the table name, sets the two-part key and maps the three columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Spatial;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_PicklisteVorlageSichtbarkeitBenutzerConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageSichtbarkeitBenutzer>
    {
        public WMS_PicklisteVorlageSichtbarkeitBenutzerConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteVorlageSichtbarkeitBenutzerConfiguration(string schema)
        {
            ToTable(schema + ".tPicklisteVorlageSichtbarkeitBenutzer");
            // The key order follows the anonymous type, so the template comes first. A second row
            // for the same template and user would repeat the key and cannot be added.
            HasKey(x => new { x.PicklisteVorlageId, x.BenutzerId });

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName(@"kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // This timestamp is EF's concurrency token. A save that carries a stale value fails
            // instead of overwriting the newer row.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
