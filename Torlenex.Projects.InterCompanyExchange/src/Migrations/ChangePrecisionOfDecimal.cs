/*
 * Moves the order discount column from scale 15 to scale 3 and back, keeping precision 28.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ChangePrecisionOfDecimal : DbMigration
    {
        public override void Up()
        {
            AlterColumn("Torlenex.IceTenantRelationship", "OrderDiscount", c => c.Decimal(nullable: false, precision: 28, scale: 3));
        }
        
        public override void Down()
        {
            // At scale 15 only 13 digits remain before the decimal point, against 25 at scale 3.
            AlterColumn("Torlenex.IceTenantRelationship", "OrderDiscount", c => c.Decimal(nullable: false, precision: 28, scale: 15));
        }
    }
}
