/*
 * Maps the Worker_Setup entity onto the tSetup table, under the "Worker" schema by default. A row
 * is identified by client, sync type and target together, which is the same three-column key that
 * Worker_Status uses for tStatus. The row holds a required interval and an optional request
 * status.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Worker_SetupConfiguration : EntityTypeConfiguration<Worker_Setup>
    {
        public Worker_SetupConfiguration() : this("Worker")
        {
        }

        public Worker_SetupConfiguration(string schema)
        {
            ToTable(schema + ".tSetup");
            HasKey(x => new { x.MandantId, x.Abgleichstyp, x.ZielId });

            Property(x => x.MandantId).HasColumnName("kMandant").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // A tinyint column holds 0 to 255, so the property's values must fit in a byte.
            Property(x => x.Abgleichstyp).HasColumnName("nAbgleichstyp").HasColumnType("tinyint").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ZielId).HasColumnName("kZiel").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Intervall).HasColumnName("nIntervall").HasColumnType("int").IsRequired();
            // Because this column is optional, a setup row may have no request status at all.
            Property(x => x.RequestStatus).HasColumnName("nRequestStatus").HasColumnType("int").IsOptional();
        }
    }
}
