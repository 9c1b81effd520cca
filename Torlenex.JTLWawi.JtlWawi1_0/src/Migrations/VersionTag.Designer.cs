using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Torlenex.JTLWawi.JtlWawi1_0.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class VersionTag : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "Torlenex.Version",
                c => new
                    {
                        Version = c.String(nullable: false, maxLength: 30),
                        WrapperVersion = c.String(nullable: false, maxLength: 30),
                        Created = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => new { t.Version, t.WrapperVersion });
            
        }
        
        public override void Down()
        {
            DropTable("Torlenex.Version");
        }

        string IMigrationMetadata.Id
        {
            get { return "201601021833136_VersionTag"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(VersionTag));
    }
}
