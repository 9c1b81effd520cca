/*
 * Replaces the time column Elapsed on Torlenex.JobLogEntries with a bigint ElapsedTicks that holds
 * the same duration in .NET ticks.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ElapsedTicks : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.JobLogEntries", "ElapsedTicks", c => c.Long(nullable: false));
            // DATEDIFF from 0 gives milliseconds since midnight, cast to bigint before being
            // multiplied by 10000 ticks per millisecond. For example, 00:00:01.5 becomes 1500 ms
            // and then 15000000 ticks, and any sub-millisecond digits are dropped.
            Sql($"UPDATE Torlenex.JobLogEntries SET ElapsedTicks = CAST(DATEDIFF(MILLISECOND, 0, [Elapsed]) as bigint) * {TimeSpan.TicksPerMillisecond}");
            DropColumn("Torlenex.JobLogEntries", "Elapsed");
        }

        public override void Down()
        {
            AddColumn("Torlenex.JobLogEntries", "Elapsed", c => c.Time(nullable: false, precision: 7));
            DropColumn("Torlenex.JobLogEntries", "ElapsedTicks");
        }
    }
}
