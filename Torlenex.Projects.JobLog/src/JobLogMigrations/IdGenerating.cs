namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class IdGenerating : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(IdGenerating));
        
        public override void Up()
        {
            DropForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries");
            DropForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries");
            DropPrimaryKey("Torlenex.JobEntries");
            DropPrimaryKey("Torlenex.JobLogEntries");
            DropPrimaryKey("Torlenex.JobLogEntryCategories");
            DropPrimaryKey("Torlenex.JobLogEntryErrors");
            DropPrimaryKey("Torlenex.JobLogEntryProducts");
            AlterColumn("Torlenex.JobEntries", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.JobLogEntries", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.JobLogEntryCategories", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.JobLogEntryErrors", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.JobLogEntryProducts", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AddPrimaryKey("Torlenex.JobEntries", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntries", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntryCategories", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntryErrors", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntryProducts", "Id", clustered: true);
            AddForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries");
            DropPrimaryKey("Torlenex.JobLogEntryProducts");
            DropPrimaryKey("Torlenex.JobLogEntryErrors");
            DropPrimaryKey("Torlenex.JobLogEntryCategories");
            DropPrimaryKey("Torlenex.JobLogEntries");
            DropPrimaryKey("Torlenex.JobEntries");
            AlterColumn("Torlenex.JobLogEntryProducts", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobLogEntryErrors", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobLogEntryCategories", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobLogEntries", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobEntries", "Id", c => c.Guid(nullable: false));
            AddPrimaryKey("Torlenex.JobLogEntryProducts", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntryErrors", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntryCategories", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobLogEntries", "Id", clustered: true);
            AddPrimaryKey("Torlenex.JobEntries", "Id", clustered: true);
            AddForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntries", "JobEntry_Id", "Torlenex.JobEntries", "Id", cascadeDelete: true);
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201608171208369_IdGenerating"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
