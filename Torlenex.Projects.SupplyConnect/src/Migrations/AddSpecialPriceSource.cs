/*
 * Adds a SpecialPriceSourceVariableId column to Torlenex.VcPriceCalculations on upgrade and drops
 * it on downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddSpecialPriceSource : DbMigration
    {
        public override void Up()
        {
            // Without a nullable argument the column stays nullable, so existing rows need no
            // value for it.
            AddColumn("Torlenex.VcPriceCalculations", "SpecialPriceSourceVariableId", c => c.Guid());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcPriceCalculations", "SpecialPriceSourceVariableId");
        }
    }
}
