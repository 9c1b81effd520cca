/*
 * Adds a required boolean UpdateAddSupplierStock column to Torlenex.ScSuppliers; Down drops it
 * again.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddSupplyStockEnhancement : DbMigration
    {
        public override void Up()
        {
            // Existing rows are filled with false, the type default.
            AddColumn("Torlenex.ScSuppliers", "UpdateAddSupplierStock", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "UpdateAddSupplierStock");
        }
    }
}
