/*
 * Extends the job log schema. Up adds a side table, keyed by a job log entry's Id, that holds a
 * JSON payload, and adds two JSON text columns to the product-filter table. Down removes all three
 * again.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AdditionalEntities : DbMigration
    {
        public override void Up()
        {
            // Id is both the primary key and a foreign key to JobLogEntries, so each entry has at
            // most one row here.
            CreateTable(
                "Torlenex.JobLogEntryAnonymousObject",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        ObjectJson = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobLogEntries", t => t.Id)
                .Index(t => t.Id);
            
            // Both new columns are nullable strings, so existing filter rows get null.
            AddColumn("Torlenex.JobLogEntryProductFilters", "IdentifierJson", c => c.String());
            AddColumn("Torlenex.JobLogEntryProductFilters", "FilterJson", c => c.String());
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.JobLogEntryAnonymousObject", "Id", "Torlenex.JobLogEntries");
            DropIndex("Torlenex.JobLogEntryAnonymousObject", new[] { "Id" });
            DropColumn("Torlenex.JobLogEntryProductFilters", "FilterJson");
            DropColumn("Torlenex.JobLogEntryProductFilters", "IdentifierJson");
            DropTable("Torlenex.JobLogEntryAnonymousObject");
        }
    }
}
