/*
 * Maps the entity into the "Ticketsystem" schema by default, as a standalone table with an
 * identity key, a host name, a datetime and an int process id. There are no foreign keys and no
 * row version, so updates carry no optimistic concurrency check.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AktiverAbgleichConfiguration : EntityTypeConfiguration<Ticketsystem_AktiverAbgleich>
    {
        public Ticketsystem_AktiverAbgleichConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AktiverAbgleichConfiguration(string schema)
        {
            ToTable(schema + ".tAktiverAbgleich");
            HasKey(x => x.AktiverEmailAbgleichId);
            Property(x => x.AktiverEmailAbgleichId).HasColumnName(@"kAktiverEmailAbgleich").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The host name is limited to 50 characters, and EF validation rejects a longer value
            // when saving.
            Property(x => x.Hostname).HasColumnName(@"cHostname").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Lock).HasColumnName(@"dLock").IsRequired().HasColumnType("datetime");
            Property(x => x.ProcessId).HasColumnName(@"nProcessId").IsRequired().HasColumnType("int");
        }
    }

}
