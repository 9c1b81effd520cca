/*
 * Maps the link between a picklist template and a Vorgangsstatus key onto a table for Entity
 * Framework 6, with one row per pair. The parameterless constructor supplies the "WMS" schema.
 * Both key parts are assigned by the application, and the row version guards concurrent saves.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Spatial;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_PicklisteVorlageVorgangsstatuConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageVorgangsstatu>
    {
        public WMS_PicklisteVorlageVorgangsstatuConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteVorlageVorgangsstatuConfiguration(string schema)
        {
            // The table name keeps the final "s" that the class and entity names lack. The mapping
            // depends only on this string, not on the type names.
            ToTable(schema + ".tPicklisteVorlageVorgangsstatus");
            HasKey(x => new { x.PicklisteVorlageId, x.VorgangsstatusId });

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName(@"kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.VorgangsstatusId)
                .HasColumnName(@"kVorgangsstatus")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // EF compares this 8-byte timestamp when it updates or deletes a row. If another
            // writer changed the row first, the save fails with a concurrency error.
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
