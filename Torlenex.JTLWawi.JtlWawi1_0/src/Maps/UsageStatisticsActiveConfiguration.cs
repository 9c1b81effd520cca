/*
 * Maps UsageStatisticsActive to tUsageStatisticsActive. Each row records a user's active flag with
 * a time that keeps its offset. A rowversion column provides concurrency checks.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    using System.Data.Entity.Infrastructure.Annotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class UsageStatisticsActiveConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UsageStatisticsActive>
    {
        public UsageStatisticsActiveConfiguration()
            : this("dbo")
        {
        }

        public UsageStatisticsActiveConfiguration(string schema)
        {
            ToTable(schema + ".tUsageStatisticsActive");
            HasKey(x => x.UsageStatisticsActiveId); 

            Property(x => x.UsageStatisticsActiveId).HasColumnName("kUsageStatisticsActive").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // bit maps to a .NET bool, unlike the intbool column of tEinheit.
            Property(x => x.Active).HasColumnName("nActive").IsRequired().HasColumnType("bit");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // datetimeoffset stores the UTC offset with the time, so values from different time
            // zones compare by their actual instant.
            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsRequired().HasColumnType("datetimeoffset");
            // The 8-byte rowversion changes on every write to the row. If two clients load the
            // same row and both save, the second save fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
