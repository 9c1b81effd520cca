/*
 * Removes the 512-character limit on Torlenex.JobEntries.KeyWords, then runs the JobEntriesView
 * script from the project resources; Down restores the limit.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SelectView : DbMigration
    {
        public override void Up()
        {
            // String() without maxLength maps to an unbounded text column.
            AlterColumn("Torlenex.JobEntries", "KeyWords", c => c.String());

            Sql(Torlenex.Projects.JobLog.Properties.Resources.JobEntriesView);
            
        }
        
        public override void Down()
        {
            AlterColumn("Torlenex.JobEntries", "KeyWords", c => c.String(maxLength: 512));
        }
    }
}
