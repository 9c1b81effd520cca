/*
 * Maps the Worker_Status entity onto the tStatus table, under the "Worker" schema by default. It
 * uses the same client, sync type and target key as tSetup, so there is at most one status row for
 * each such combination. That row carries a UTC timestamp, a required status code and an optional
 * progress text.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Worker_StatusConfiguration : EntityTypeConfiguration<Worker_Status>
    {
        public Worker_StatusConfiguration() : this("Worker")
        {
        }

        public Worker_StatusConfiguration(string schema)
        {
            ToTable(schema + ".tStatus");
            HasKey(x => new { x.MandantId, x.Abgleichstyp, x.ZielId });

            // The key values are supplied by the application, not generated, so a new status row
            // must carry the same triple as the setup it belongs to.
            Property(x => x.MandantId).HasColumnName("kMandant").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Abgleichstyp).HasColumnName("nAbgleichstyp").HasColumnType("tinyint").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ZielId).HasColumnName("kZiel").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // SQL datetime rounds to about 3.33 ms and cannot hold dates before 1753.
            Property(x => x.ZeitstempelUtc).HasColumnName("dZeitstempelUtc").HasColumnType("datetime").IsRequired();
            Property(x => x.Status).HasColumnName("nStatus").HasColumnType("int").IsRequired();
            // The progress text is nullable and limited to 256 Unicode characters.
            Property(x => x.ProgressText).HasColumnName("cProgressText").HasColumnType("nvarchar").IsOptional().HasMaxLength(256);
        }
    }
}
