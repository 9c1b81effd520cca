/*
 * Adds two nullable, unbounded string columns for trigger data to Torlenex.ScSuppliers; Down
 * removes them.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class NewTriggerConfig : DbMigration
    {
        public override void Up()
        {
            // With no maxLength, each column is unbounded text, and it is nullable.
            AddColumn("Torlenex.ScSuppliers", "CatalogDataSyncTriggerData", c => c.String());
            AddColumn("Torlenex.ScSuppliers", "QuickSyncTriggerData", c => c.String());
        }
        
        public override void Down()
        {
            // Drops in the reverse order of Up.
            DropColumn("Torlenex.ScSuppliers", "QuickSyncTriggerData");
            DropColumn("Torlenex.ScSuppliers", "CatalogDataSyncTriggerData");
        }
    }
}
