/*
 * Maps tracking log entries to the tTrackingLogs table. Each entry holds a required timestamp, a
 * message of up to 255 characters, an optional stack trace of unlimited configured length, and a
 * row version used for concurrency checks.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_TrackingLogConfiguration : EntityTypeConfiguration<Shipping_TrackingLog>
    {
        public Shipping_TrackingLogConfiguration() : this("Shipping")
        {
        }

        public Shipping_TrackingLogConfiguration(string schema)
        {
			ToTable(schema + ".tTrackingLogs");
			HasKey(x => x.TrackingLogId);

            // The database assigns the identity key, so new log entries are inserted without
            // setting it.
            Property(x => x.TrackingLogId).HasColumnName("kTrackingLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.DateTime).HasColumnName("dDateTime").IsRequired().HasColumnType("datetime");
            // Message is capped at 255 characters. Longer text fails EF validation or the insert
            // unless it is shortened first.
            Property(x => x.Message).HasColumnName("cMessage").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StackTrace).HasColumnName("cStackTrace").IsOptional().HasColumnType("nvarchar");
            // Computed by SQL Server on every write. EF never sends it and uses it only to detect
            // concurrent changes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
