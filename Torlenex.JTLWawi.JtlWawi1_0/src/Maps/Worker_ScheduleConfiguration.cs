/*
 * Maps the Worker_Schedule entity onto the tSchedule table, under the "Worker" schema by default.
 * Each row is one weekday-and-minute pair, and the composite key rejects a duplicate pair.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Worker_ScheduleConfiguration : EntityTypeConfiguration<Worker_Schedule>
    {
        public Worker_ScheduleConfiguration() : this("Worker")
        {
        }

        public Worker_ScheduleConfiguration(string schema)
        {
            ToTable(schema + ".tSchedule");
            HasKey(x => new { x.Wochentag, x.Minute });

            // With DatabaseGeneratedOption.None, neither key column is an identity column, so the
            // application must set both values before inserting.
            Property(x => x.Wochentag).HasColumnName("nWochentag").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Minute).HasColumnName("nMinute").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
        }
    }
}
