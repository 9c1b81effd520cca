using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
using Torlenex.JTLWawi.Extensions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class JtlV102 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            this.CreateSchema("Torlenex");
        }
        
        public override void Down()
        {
        }

        string IMigrationMetadata.Id
        {
            get { return "201510021835504_JtlV1.0.2"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(JtlV102));
    }
}
