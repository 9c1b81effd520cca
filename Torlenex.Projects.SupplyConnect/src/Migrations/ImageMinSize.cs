/*
 * Adds a nullable double column ImageMinSize to Torlenex.VcVendors on upgrade, so existing rows
 * get null, and drops it on downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ImageMinSize : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "ImageMinSize", c => c.Double());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "ImageMinSize");
        }
    }
}
