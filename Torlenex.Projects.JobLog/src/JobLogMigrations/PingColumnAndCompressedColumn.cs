/*
 * Adds a required LastUpdate timestamp and an optional binary CompressedLog column to
 * Torlenex.JobEntries; Down removes both in reverse order.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PingColumnAndCompressedColumn : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.JobEntries", "LastUpdate", c => c.DateTime(nullable: false));
            // Binary() without a length maps to an unbounded, nullable binary column.
            AddColumn("Torlenex.JobEntries", "CompressedLog", c => c.Binary());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.JobEntries", "CompressedLog");
            DropColumn("Torlenex.JobEntries", "LastUpdate");
        }
    }
}
