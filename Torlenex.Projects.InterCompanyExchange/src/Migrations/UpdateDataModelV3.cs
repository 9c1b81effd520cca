/*
 * Adds AvailableLocked and Incoming decimal columns to IceDataArticleUpdate, using the (28,15)
 * precision that UpdateDataModelV2 gives Stock and Price. Down drops them.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateDataModelV3 : DbMigration
    {
        public override void Up()
        {
            // No nullable flag is given, so the column is nullable and existing rows hold null.
            AddColumn("Torlenex.IceDataArticleUpdate", "AvailableLocked", c => c.Decimal(precision: 28, scale: 15));
            AddColumn("Torlenex.IceDataArticleUpdate", "Incoming", c => c.Decimal(precision: 28, scale: 15));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.IceDataArticleUpdate", "Incoming");
            DropColumn("Torlenex.IceDataArticleUpdate", "AvailableLocked");
        }
    }
}
