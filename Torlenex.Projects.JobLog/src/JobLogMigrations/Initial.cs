/*
 * Creates and removes the database schema for a job log: a JobEntries table for each job run, a
 * JobLogEntries table whose rows point to a job through JobEntry_Id, and three child tables for
 * categories, errors and products whose rows point to a log entry through Entry_Id. Up builds
 * parents before children so each foreign key has its target table. Down reverses this by dropping
 * foreign keys, then indexes, then tables. Every foreign key cascades on delete, so removing a job
 * also removes its log entries and everything attached to them.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        /// <summary>
        /// Tables are created in dependency order: JobEntries, then JobLogEntries, then the three
        /// tables that reference JobLogEntries. Moving a child table above its parent would make
        /// its ForeignKey call refer to a table that does not exist yet.
        /// </summary>
        public override void Up()
        {
            // Parent table for one job run. EndDate is nullable, which lets a row exist while the
            // run has not finished; Tag is required and indexed for lookups by tag.
            CreateTable(
                "Torlenex.JobEntries",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        Tag = c.String(nullable: false, maxLength: 255),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(),
                        Header = c.String(nullable: false, maxLength: 255),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Tag);
            
            // Holds one row per logged message. JobEntry_Id is required, so every message belongs
            // to a job. The cascade means deleting one job row with 3 messages, each having 2
            // error rows, removes 1 + 3 + 6 = 10 rows. Elapsed is stored as a time value with
            // precision 7, Message is capped at 4000 characters, and Type is a single byte. The
            // process, thread and machine name columns are indexed for lookups.
            CreateTable(
                "Torlenex.JobLogEntries",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        TimeStamp = c.DateTime(nullable: false),
                        Elapsed = c.Time(nullable: false, precision: 7),
                        Message = c.String(maxLength: 4000),
                        ProcessId = c.Int(nullable: false),
                        ProcessName = c.String(maxLength: 255),
                        ThreadId = c.Int(nullable: false),
                        ThreadName = c.String(maxLength: 255),
                        MachineName = c.String(maxLength: 255),
                        Type = c.Byte(nullable: false),
                        JobEntry_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobEntries", t => t.JobEntry_Id, cascadeDelete: true)
                .Index(t => t.ProcessName)
                .Index(t => t.ThreadName)
                .Index(t => t.MachineName)
                .Index(t => t.JobEntry_Id);
            
            // CategoryPath is capped at 400 so it can be indexed; CategoryChangedJson has no length
            // limit and therefore carries no index. CategoryId is the only nullable number here.
            CreateTable(
                "Torlenex.JobLogEntryCategories",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        CategoryId = c.Int(),
                        CategoryPath = c.String(maxLength: 400),
                        CategoryChangedJson = c.String(),
                        State = c.Int(nullable: false),
                        Entry_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobLogEntries", t => t.Entry_Id, cascadeDelete: true)
                .Index(t => t.CategoryPath)
                .Index(t => t.Entry_Id);
            
            // Only ExceptionType is length-limited and indexed; ExceptionMessage, StackTrace and Flatten are
            // unbounded so full exception text fits without truncation.
            CreateTable(
                "Torlenex.JobLogEntryErrors",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        ExceptionType = c.String(maxLength: 400),
                        ExceptionMessage = c.String(),
                        StackTrace = c.String(),
                        Flatten = c.String(),
                        Entry_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobLogEntries", t => t.Entry_Id, cascadeDelete: true)
                .Index(t => t.ExceptionType)
                .Index(t => t.Entry_Id);
            
            // Type is capped at 400 for its index; State is required, so every product row must
            // be given an explicit state value.
            CreateTable(
                "Torlenex.JobLogEntryProducts",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        Type = c.String(maxLength: 400),
                        ProductIdentifierJson = c.String(),
                        ProductName = c.String(),
                        State = c.Int(nullable: false),
                        ProductChangedJson = c.String(),
                        Entry_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.JobLogEntries", t => t.Entry_Id, cascadeDelete: true)
                .Index(t => t.Type)
                .Index(t => t.Entry_Id);
            
        }
        
        /// <summary>
        /// Undoes Up in the reverse order. All constraints and indexes are removed before any table
        /// is dropped, so no drop is blocked by a reference from a table that still exists.
        /// </summary>
        public override void Down()
        {
            // All four foreign keys are dropped before any table. Their order among themselves
            // does not matter, because no table has been dropped yet.
            DropForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries");
            DropForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries");
            // Each DropIndex names the same table and column that the matching Index call used in
            // Up. This is how the index to remove is identified.
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "Entry_Id" });
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "Type" });
            DropIndex("Torlenex.JobLogEntryErrors", new[] { "Entry_Id" });
            DropIndex("Torlenex.JobLogEntryErrors", new[] { "ExceptionType" });
            DropIndex("Torlenex.JobLogEntryCategories", new[] { "Entry_Id" });
            DropIndex("Torlenex.JobLogEntryCategories", new[] { "CategoryPath" });
            DropIndex("Torlenex.JobLogEntries", new[] { "JobEntry_Id" });
            DropIndex("Torlenex.JobLogEntries", new[] { "MachineName" });
            DropIndex("Torlenex.JobLogEntries", new[] { "ThreadName" });
            DropIndex("Torlenex.JobLogEntries", new[] { "ProcessName" });
            DropIndex("Torlenex.JobEntries", new[] { "Tag" });
            // The three tables that reference JobLogEntries are dropped first, in the reverse of
            // their creation order.
            DropTable("Torlenex.JobLogEntryProducts");
            DropTable("Torlenex.JobLogEntryErrors");
            DropTable("Torlenex.JobLogEntryCategories");
            DropTable("Torlenex.JobLogEntries");
            // JobEntries goes last, because it is the table JobLogEntries referenced.
            DropTable("Torlenex.JobEntries");
        }
    }
}
