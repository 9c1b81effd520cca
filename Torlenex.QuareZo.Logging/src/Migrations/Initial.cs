/*
 * An Entity Framework code-first migration that rebuilds the logging schema from scratch. Up first
 * deletes migration history rows filed under the context key named in its first statement, then
 * drops any existing logging tables. It then recreates four tables: log entries, rules, targets,
 * and a join table linking targets to rules many-to-many. Down removes the foreign keys and
 * indexes, then the tables.
 */
namespace Torlenex.QuareZo.Logging.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Initial : DbMigration
    {
        public override void Up()
        {
            // Only rows whose ContextKey matches this exact string are removed, so Entity
            // Framework stops seeing the migrations recorded under that key.
            Sql("DELETE FROM [__MigrationHistory] where ContextKey = 'Torlenex.Core.Services.Implementation.Logging.LoggingDbContext'");
            
            // The join table is dropped first because it holds foreign keys to LoggingTarget and
            // LoggingRules, and SQL Server will not drop a table that a foreign key references.
            // OBJECT_ID with 'U' looks for a user table, so each drop is skipped when its table is
            // absent and Up also runs on an empty database.
            Sql("IF OBJECT_ID('Torlenex.LogTargetToLogRule', 'U') IS NOT NULL \r\n" +
                "  DROP TABLE Torlenex.LogTargetToLogRule; ");
            Sql("IF OBJECT_ID('Torlenex.LoggingTarget', 'U') IS NOT NULL \r\n" +
                "  DROP TABLE Torlenex.LoggingTarget; ");
            Sql("IF OBJECT_ID('Torlenex.LoggingRules', 'U') IS NOT NULL \r\n" +
                "  DROP TABLE Torlenex.LoggingRules; ");
            Sql("IF OBJECT_ID('Torlenex.LogEntries', 'U') IS NOT NULL \r\n" +
                "  DROP TABLE Torlenex.LogEntries; ");
            
            // Logged is kept as text of up to 50 characters, not as a date column. Level allows 5
            // characters, which fits each of the six level names used in the LoggingRules columns
            // below.
            CreateTable(
                "Torlenex.LogEntries",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Logged = c.String(nullable: false, maxLength: 50),
                        CallSite = c.String(maxLength: 300),
                        Level = c.String(nullable: false, maxLength: 5),
                        Thread = c.String(nullable: false),
                        Logger = c.String(maxLength: 300),
                        Message = c.String(nullable: false),
                        MachineName = c.String(nullable: false),
                        ProcessId = c.String(),
                        ExceptionData = c.String(),
                        Username = c.String(maxLength: 200),
                        Exception = c.String(),
                        StackTrace = c.String(nullable: false),
                        Properties = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Id has no identity, so the caller must supply the Guid. The index on Pattern is not
            // unique, so several rules may share a pattern.
            CreateTable(
                "Torlenex.LoggingRules",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        Pattern = c.String(nullable: false, maxLength: 250),
                        Enabled = c.Boolean(nullable: false),
                        MinLevel = c.Int(),
                        MaxLevel = c.Int(),
                        Final = c.Boolean(nullable: false),
                        Sort = c.Int(nullable: false),
                        Owner = c.Guid(),
                        Levels_Trace = c.Boolean(),
                        Levels_Debug = c.Boolean(),
                        Levels_Info = c.Boolean(),
                        Levels_Warn = c.Boolean(),
                        Levels_Error = c.Boolean(),
                        Levels_Fatal = c.Boolean(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Pattern);

            // The unique index on Name makes inserting a second target with the same name fail.
            CreateTable(
                "Torlenex.LoggingTarget",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 100),
                        Type = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Name, unique: true);
            
            // The composite key stops the same target and rule pair from being stored twice.
            // Cascade delete removes a link row when either its target or its rule is deleted.
            CreateTable(
                "Torlenex.LogTargetToLogRule",
                c => new
                    {
                        LogTarget_Id = c.Guid(nullable: false),
                        LogRule_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => new { t.LogTarget_Id, t.LogRule_Id })
                .ForeignKey("Torlenex.LoggingTarget", t => t.LogTarget_Id, cascadeDelete: true)
                .ForeignKey("Torlenex.LoggingRules", t => t.LogRule_Id, cascadeDelete: true)
                .Index(t => t.LogTarget_Id)
                .Index(t => t.LogRule_Id);
        }
        
        public override void Down()
        {
            // Foreign keys and indexes are removed before their tables. Down does not restore the
            // history rows or tables that Up deleted.
            DropForeignKey("Torlenex.LogTargetToLogRule", "LogRule_Id", "Torlenex.LoggingRules");
            DropForeignKey("Torlenex.LogTargetToLogRule", "LogTarget_Id", "Torlenex.LoggingTarget");
            DropIndex("Torlenex.LogTargetToLogRule", new[] { "LogRule_Id" });
            DropIndex("Torlenex.LogTargetToLogRule", new[] { "LogTarget_Id" });
            DropIndex("Torlenex.LoggingTarget", new[] { "Name" });
            DropIndex("Torlenex.LoggingRules", new[] { "Pattern" });
            DropTable("Torlenex.LogTargetToLogRule");
            DropTable("Torlenex.LoggingTarget");
            DropTable("Torlenex.LoggingRules");
            DropTable("Torlenex.LogEntries");
        }
    }
}
