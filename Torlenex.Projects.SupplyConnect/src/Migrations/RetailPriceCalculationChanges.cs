/*
 * Makes the TaxClass column of price calculations optional, and Down makes it required again.
 */
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class RetailPriceCalculationChanges : DbMigration
    {
        public override void Up()
        {
            this.AlterColumn("Torlenex.VcPriceCalculations", "TaxClass", c => c.Int());
        }
        
        public override void Down()
        {
            // This fails while any row still holds a null TaxClass, so those rows need a value
            // first.
            this.AlterColumn("Torlenex.VcPriceCalculations", "TaxClass", c => c.Int(nullable: false));
        }
    }
}
