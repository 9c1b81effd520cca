using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Torlenex.JTLWawi.JtlWawi1_0.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class SizeOfVersionStrings : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            DropPrimaryKey("Torlenex.Version");
            AlterColumn("Torlenex.Version", "Version", c => c.String(nullable: false, maxLength: 60));
            AlterColumn("Torlenex.Version", "WrapperVersion", c => c.String(nullable: false, maxLength: 100));
            AddPrimaryKey("Torlenex.Version", new[] { "Version", "WrapperVersion" });
        }
        
        public override void Down()
        {
            DropPrimaryKey("Torlenex.Version");
            AlterColumn("Torlenex.Version", "WrapperVersion", c => c.String(nullable: false, maxLength: 30));
            AlterColumn("Torlenex.Version", "Version", c => c.String(nullable: false, maxLength: 30));
            AddPrimaryKey("Torlenex.Version", new[] { "Version", "WrapperVersion" });
        }

        string IMigrationMetadata.Id
        {
            get { return "201604271037480_SizeOfVersionStrings"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(SizeOfVersionStrings));
    }
}
