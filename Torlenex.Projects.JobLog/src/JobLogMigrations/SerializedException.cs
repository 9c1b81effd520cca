/*
 * Adds a required ExceptionData text column to Torlenex.JobLogEntryErrors; Down drops it.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SerializedException : DbMigration
    {
        public override void Up()
        {
            // nullable: false means every error row must carry ExceptionData once this column
            // exists.
            AddColumn("Torlenex.JobLogEntryErrors", "ExceptionData", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.JobLogEntryErrors", "ExceptionData");
        }
    }
}
