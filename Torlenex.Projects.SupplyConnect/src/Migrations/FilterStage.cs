namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class FilterStage : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FilterStage));

        public override void Up()
        {
            AddColumn("Torlenex.VcProductFilters", "FilterStage", c => c.Byte(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcProductFilters", "FilterStage");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201606021554570_FilterStage"; }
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
