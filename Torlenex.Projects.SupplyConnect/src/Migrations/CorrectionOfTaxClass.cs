/*
 * Makes the TaxClass column of Torlenex.VcPriceCalculations required, and Down makes it nullable
 * again as PriceTables created it.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class CorrectionOfTaxClass : DbMigration
    {
        public override void Up()
        {
            // No default value is supplied, so existing NULL values are not filled in by this
            // step.
            AlterColumn("Torlenex.VcPriceCalculations", "TaxClass", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            AlterColumn("Torlenex.VcPriceCalculations", "TaxClass", c => c.Int());
        }
    }
}
