/*
 * Adds a required byte PluginType column to Torlenex.VcPlugins on upgrade and drops it again on
 * downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PluginType : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcPlugins", "PluginType", c => c.Byte(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcPlugins", "PluginType");
        }
    }
}
