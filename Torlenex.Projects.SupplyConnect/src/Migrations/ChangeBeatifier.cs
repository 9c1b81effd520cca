/*
 * Makes ToValue in Torlenex.ScPriceBeatifiers nullable while keeping its decimal(18,2) shape; Down
 * restores the NOT NULL rule.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ChangeBeatifier : DbMigration
    {
        public override void Up()
        {
            AlterColumn("Torlenex.ScPriceBeatifiers", "ToValue", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            // Fails if any row still holds a null ToValue.
            AlterColumn("Torlenex.ScPriceBeatifiers", "ToValue", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
    }
}
