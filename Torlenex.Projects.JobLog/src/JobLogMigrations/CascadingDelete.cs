/*
 * Replaces four foreign keys with cascading versions, so deleting a JobEntries row removes its
 * JobLogEntries rows and, through them, their category, error and product rows.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System.Data.Entity.Migrations;
    
    public partial class CascadingDelete : DbMigration
    {
        public override void Up()
        {
            // A foreign key's delete rule can't be changed in place, so each key is dropped here
            // and re-added below with the same columns and cascadeDelete: true.
            DropForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries");
            DropForeignKey("Torlenex.JobLogEntryCategories", "Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryProducts", "Id", "Torlenex.JobLogEntries");
            AddForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryCategories", "Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryErrors", "Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryProducts", "Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
        }
        
        public override void Down()
        {
        }
    }
}
