namespace Torlenex.QuareZo.Logging.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class LogEntryChanges : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            AddColumn("Torlenex.LogEntries", "LoggedDt", c => c.DateTime(nullable: true));
            Sql("UPDATE Torlenex.LogEntries SET LoggedDt = CONVERT(DATETIME2, Logged)");
            DropColumn("Torlenex.LogEntries", "Logged");
            RenameColumn(table: "Torlenex.LogEntries", name: "LoggedDt", newName: "Logged");
            AlterColumn("Torlenex.LogEntries", "Logged", c => c.DateTime(nullable: false));

            AddColumn("Torlenex.LogEntries", "ThreadNew", c => c.Int(nullable: true));
            Sql("UPDATE Torlenex.LogEntries SET ThreadNew = CONVERT(int, Thread)");
            DropColumn("Torlenex.LogEntries", "Thread");
            RenameColumn(table: "Torlenex.LogEntries", name: "ThreadNew", newName: "Thread");
            AlterColumn("Torlenex.LogEntries", "Thread", c => c.Int(nullable: false));

            AddColumn("Torlenex.LogEntries", "ProcessIdNew", c => c.Int(nullable: true));
            Sql("UPDATE Torlenex.LogEntries SET ProcessIdNew = CONVERT(int, ProcessId)");
            DropColumn("Torlenex.LogEntries", "ProcessId");
            RenameColumn(table: "Torlenex.LogEntries", name: "ProcessIdNew", newName: "ProcessId");
            AlterColumn("Torlenex.LogEntries", "ProcessId", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            AlterColumn("Torlenex.LogEntries", "ProcessId", c => c.String());
            AlterColumn("Torlenex.LogEntries", "Thread", c => c.String(nullable: false));
            AlterColumn("Torlenex.LogEntries", "Logged", c => c.String(nullable: false, maxLength: 50));
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201808240917411_LogEntryChanges"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly ResourceManager Resources = new ResourceManager("Torlenex.QuareZo.Logging.Migrations.201808240917411_LogEntryChanges", typeof(LogEntryChanges).Assembly);
    }
}
