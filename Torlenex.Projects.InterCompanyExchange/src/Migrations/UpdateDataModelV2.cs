/*
 * Widens Stock and Price on IceDataArticleUpdate from decimal(18,2) to decimal(28,15). Down
 * narrows them back.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateDataModelV2 : DbMigration
    {
        public override void Up()
        {
            // With (28,15), 13 digits fit before the point instead of 16, while 15 fit after it.
            // For example, 0.000000000000001 is now stored exactly, but (18,2) rounds it to 0.00.
            AlterColumn("Torlenex.IceDataArticleUpdate", "Stock", c => c.Decimal(precision: 28, scale: 15));
            AlterColumn("Torlenex.IceDataArticleUpdate", "Price", c => c.Decimal(precision: 28, scale: 15));
        }
        
        public override void Down()
        {
            AlterColumn("Torlenex.IceDataArticleUpdate", "Price", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("Torlenex.IceDataArticleUpdate", "Stock", c => c.Decimal(precision: 18, scale: 2));
        }
    }
}
