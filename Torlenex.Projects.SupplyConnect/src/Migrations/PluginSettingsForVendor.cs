using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class PluginSettingsForVendor : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PluginSettingsForVendor));

        public override void Up()
        {
            DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            DropIndex("Torlenex.VcPluginProperties", "IX_PluginPropertie");
            AddColumn("Torlenex.VcVendors", "VendorSourcePluginId", c => c.Guid(nullable: false));
            AddColumn("Torlenex.VcPluginProperties", "VendorId", c => c.Guid());
            AlterColumn("Torlenex.VcPluginProperties", "PluginId", c => c.Guid());
            CreateIndex("Torlenex.VcPluginProperties", new[] { "Key", "PluginId", "VendorId" }, unique: true, name: "IX_PluginPropertie");
            AddForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors", "Id");
            AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id");
            Sql("UPDATE Torlenex.VcVendors SET VendorSourcePluginId = '7DA76779-B7BB-4643-B76B-C51524C01D1B'");
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            DropForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors");
            DropIndex("Torlenex.VcPluginProperties", "IX_PluginPropertie");
            AlterColumn("Torlenex.VcPluginProperties", "PluginId", c => c.Guid(nullable: false));
            DropColumn("Torlenex.VcPluginProperties", "VendorId");
            DropColumn("Torlenex.VcVendors", "VendorSourcePluginId");
            CreateIndex("Torlenex.VcPluginProperties", new[] { "PluginId", "Key" }, unique: true, name: "IX_PluginPropertie");
            AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id", cascadeDelete: true);
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201608160818348_PluginSettingsForVendor"; }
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
