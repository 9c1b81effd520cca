/*
 * Maps the Ticketsystem_Erreichbarkeit entity to the tErreichbarkeit table, defaulting to the
 * Ticketsystem schema. Each row has a start time, an optional end time, a row version, and a
 * required link to one Ticketsystem_Antwortkanal.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tErreichbarkeit
	public class Ticketsystem_ErreichbarkeitConfiguration : EntityTypeConfiguration<Ticketsystem_Erreichbarkeit>
    {
        public Ticketsystem_ErreichbarkeitConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_ErreichbarkeitConfiguration(string schema)
        {
            ToTable(schema + ".tErreichbarkeit");
            this.HasKey(x => x.EreichbarkeitId);

            // Properties
            this.Property(x => x.EreichbarkeitId)
                .HasColumnName("kEreichbarkeit")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Anfang)
                .HasColumnName("dAnfang")
                .IsRequired()
                .HasColumnType("datetime");
            // Ende may be null, while Anfang is always required.
            this.Property(x => x.Ende)
                .HasColumnName("dEnde")
                .IsOptional()
                .HasColumnType("datetime");
            // The database sets this 8-byte timestamp on every write, and Entity Framework reads
            // it back. As a row version it is added to update and delete conditions, so saving a
            // stale copy raises a concurrency exception instead of overwriting the row.
            this.Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.AntwortkanalId)
                .HasColumnName("kAntwortkanal")
                .IsRequired()
                .HasColumnType("int");

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Antwortkanal)
                .WithMany(b => b.Ticketsystem_Erreichbarkeits)
                .HasForeignKey(c => c.AntwortkanalId);
        }
    }
}
