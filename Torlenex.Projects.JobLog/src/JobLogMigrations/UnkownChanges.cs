/*
 * Adds the JobLogEntryProductFilters table, whose only column, Id, is both its key and a foreign
 * key to JobLogEntries. Down drops the table again.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UnkownChanges : DbMigration
    {
        public override void Up()
        {
            // Sharing the entry's Id makes this a one-to-zero-or-one link. The key has no cascade
            // rule, so an entry can't be deleted while it still has a filter row.
            CreateTable(
                "Torlenex.JobLogEntryProductFilters",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobLogEntries", t => t.Id)
                .Index(t => t.Id);
            
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.JobLogEntryProductFilters", "Id", "Torlenex.JobLogEntries");
            DropIndex("Torlenex.JobLogEntryProductFilters", new[] { "Id" });
            DropTable("Torlenex.JobLogEntryProductFilters");
        }
    }
}
