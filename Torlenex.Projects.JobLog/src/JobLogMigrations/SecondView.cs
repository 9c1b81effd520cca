/*
 * Runs two SQL scripts kept in the project resources, JobEntriesView and then JobLogEntriesView;
 * Down leaves the schema unchanged.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SecondView : DbMigration
    {
        public override void Up()
        {
            Sql(Torlenex.Projects.JobLog.Properties.Resources.JobEntriesView);
            Sql(Torlenex.Projects.JobLog.Properties.Resources.JobLogEntriesView);
        }
        
        public override void Down()
        {
        }
    }
}
