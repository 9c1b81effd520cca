/*
 * Renames the JobLogEntries column Type to Level and back again, and RenameColumn keeps the stored
 * values, so no data is lost in either direction.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Rename : DbMigration
    {
        public override void Up()
        {
            RenameColumn(table: "Torlenex.JobLogEntries", name: "Type", newName: "Level");
        }
        
        public override void Down()
        {
            RenameColumn(table: "Torlenex.JobLogEntries", name: "Level", newName: "Type");
        }
    }
}
