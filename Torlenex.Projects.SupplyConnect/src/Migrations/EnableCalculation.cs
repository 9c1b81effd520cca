/*
 * Adds a required Enabled flag to Torlenex.VcPriceCalculations, and Down drops the column again
 * along with its stored values.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EnableCalculation : DbMigration
    {
        public override void Up()
        {
            // The column is non-nullable, and no explicit default value is given here.
            AddColumn("Torlenex.VcPriceCalculations", "Enabled", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcPriceCalculations", "Enabled");
        }
    }
}
