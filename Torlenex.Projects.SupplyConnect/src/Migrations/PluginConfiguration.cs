namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class PluginConfiguration : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PluginConfiguration));

        public override void Up()
        {
            CreateTable(
                "Torlenex.VcPlugins",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        VendorId = c.Guid(nullable: false),
                        PluginId = c.Guid(nullable: false),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcVendors", t => t.VendorId, cascadeDelete: true)
                .Index(t => new { t.VendorId, t.PluginId }, unique: true, name: "IX_Plugin");
            
            CreateTable(
                "Torlenex.VcPluginProperties",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        Key = c.String(nullable: false, maxLength: 200),
                        PluginId = c.Guid(nullable: false),
                        Value = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcPlugins", t => t.PluginId, cascadeDelete: true)
                .Index(t => new { t.PluginId, t.Key }, unique: true, name: "IX_PluginPropertie");
            
            AddColumn("Torlenex.VcVendors", "PluginResultNeededForFilter", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "MaxWaitTimeForPlugins", c => c.Time(nullable: false, precision: 7));
            AddColumn("Torlenex.VcVendors", "CancleProductProcessingOnError", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            DropIndex("Torlenex.VcPluginProperties", "IX_PluginPropertie");
            DropIndex("Torlenex.VcPlugins", "IX_Plugin");
            DropColumn("Torlenex.VcVendors", "CancleProductProcessingOnError");
            DropColumn("Torlenex.VcVendors", "MaxWaitTimeForPlugins");
            DropColumn("Torlenex.VcVendors", "PluginResultNeededForFilter");
            DropTable("Torlenex.VcPluginProperties");
            DropTable("Torlenex.VcPlugins");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201605181518450_PluginConfiguration"; }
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
