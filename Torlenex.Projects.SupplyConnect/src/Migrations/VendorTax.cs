/*
 * Adds a required TaxOfVendor decimal to Torlenex.VcVendors, and Down drops the column along with
 * its stored values.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class VendorTax : DbMigration
    {
        public override void Up()
        {
            // Precision 18 and scale 2 keep two decimal places, so a value such as 19.00 fits.
            AddColumn("Torlenex.VcVendors", "TaxOfVendor", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "TaxOfVendor");
        }
    }
}
