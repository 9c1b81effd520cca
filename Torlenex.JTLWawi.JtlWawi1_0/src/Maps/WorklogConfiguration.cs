/*
 * Maps Worklog onto tWorklog, where each row stores a message, a bigint error number and a date
 * under a database-generated key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorklogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Worklog>
    {
        public WorklogConfiguration()
            : this("dbo")
        {
        }

        public WorklogConfiguration(string schema)
        {
            ToTable(schema + ".tWorklog");
            HasKey(x => x.WorkerlogId);

            Property(x => x.WorkerlogId).HasColumnName(@"kWorkerlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // cMessage is required and has no length limit configured, so EF validation rejects
            // only a null message on SaveChanges.
            Property(x => x.Message).HasColumnName(@"cMessage").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ErrorId).HasColumnName(@"nErrorID").IsRequired().HasColumnType("bigint");
            Property(x => x.Date).HasColumnName(@"dDate").IsRequired().HasColumnType("datetime");
        }
    }
}
