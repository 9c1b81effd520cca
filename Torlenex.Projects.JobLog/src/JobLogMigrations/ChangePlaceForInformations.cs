/*
 * Moves ProcessId, ProcessName and MachineName from the per-log-entry table Torlenex.JobLogEntries
 * to the owning rows in Torlenex.JobEntries. Up adds the new columns, copies the values across
 * with one SQL UPDATE joined on JobEntry_Id, indexes the new columns and only then drops the old
 * ones. Down re-adds the old columns and removes the new ones in the reverse order.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ChangePlaceForInformations : DbMigration
    {
        public override void Up()
        {
            // The indexes on the old columns are dropped first because SQL Server will not drop a
            // column that an index still covers.
            DropIndex("Torlenex.JobLogEntries", new[] { "ProcessName" });
            DropIndex("Torlenex.JobLogEntries", new[] { "MachineName" });
            AddColumn("Torlenex.JobEntries", "ProcessId", c => c.Int(nullable: false));
            AddColumn("Torlenex.JobEntries", "ProcessName", c => c.String(maxLength: 255));
            AddColumn("Torlenex.JobEntries", "MachineName", c => c.String(maxLength: 255));
            
            // The inner joins limit the update to job entries with at least one log entry. The
            // GROUP BY folds repeated log entries that carry identical values into one row per
            // job.
            Sql(@"UPDATE je1
  set je1.ProcessId = temp.ProcessId
  ,je1.ProcessName = temp.ProcessName
  ,je1.MachineName = temp.MachineName
  from Torlenex.JobEntries je1
  JOIN (
  select je.Id, jle.ProcessId, jle.ProcessName, jle.MachineName from Torlenex.JobEntries je 
  JOIN Torlenex.JobLogEntries jle on je.Id = jle.JobEntry_Id
  group by je.Id, jle.ProcessId, jle.ProcessName, jle.MachineName) temp on temp.Id = je1.Id");


            CreateIndex("Torlenex.JobEntries", "ProcessName");
            CreateIndex("Torlenex.JobEntries", "MachineName");
            DropColumn("Torlenex.JobLogEntries", "ProcessId");
            DropColumn("Torlenex.JobLogEntries", "ProcessName");
            DropColumn("Torlenex.JobLogEntries", "MachineName");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.JobLogEntries", "MachineName", c => c.String(maxLength: 255));
            AddColumn("Torlenex.JobLogEntries", "ProcessName", c => c.String(maxLength: 255));
            AddColumn("Torlenex.JobLogEntries", "ProcessId", c => c.Int(nullable: false));
            // The new indexes are dropped before their columns, for the same reason as in Up.
            DropIndex("Torlenex.JobEntries", new[] { "MachineName" });
            DropIndex("Torlenex.JobEntries", new[] { "ProcessName" });
            DropColumn("Torlenex.JobEntries", "MachineName");
            DropColumn("Torlenex.JobEntries", "ProcessName");
            DropColumn("Torlenex.JobEntries", "ProcessId");
            CreateIndex("Torlenex.JobLogEntries", "MachineName");
            CreateIndex("Torlenex.JobLogEntries", "ProcessName");
        }
    }
}
