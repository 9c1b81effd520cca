namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class RemoveOfEnabled : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(RemoveOfEnabled));

        public override void Up()
        {
            DropColumn("Torlenex.VcVendors", "Variation_Enabled");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.VcVendors", "Variation_Enabled", c => c.Boolean(nullable: false));
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201606020921026_RemoveOfEnabled"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }

        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

    }
}
