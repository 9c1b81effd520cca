/*
 * Adds a required byte column QuickSyncOperationMode to Torlenex.VcVendors on upgrade and drops
 * it, losing its stored values, on downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedSyncMode : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "QuickSyncOperationMode", c => c.Byte(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "QuickSyncOperationMode");
        }
    }
}
