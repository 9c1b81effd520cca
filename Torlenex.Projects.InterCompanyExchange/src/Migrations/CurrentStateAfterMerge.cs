/*
 * Adds one boolean to the article update table and five required settings to the tenant
 * relationship table, and Down removes them again.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CurrentStateAfterMerge : DbMigration
    {
        public override void Up()
        {
            // Each column added here is non-nullable, so rows already in these tables must receive
            // a value when the column is created.
            AddColumn("Torlenex.IceDataArticleUpdate", "Divisible", c => c.Boolean(nullable: false));
            // DivisibleHandling is stored as a byte, so it can hold only 0 to 255.
            AddColumn("Torlenex.IceTenantRelationship", "DivisibleHandling", c => c.Byte(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "Deleted", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "UpdateStockOnlyIfChanged", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "AddAvailableLocked", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "RespectIncomingStock", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // The drops run in the reverse of Up's order, so the article update column goes last.
            DropColumn("Torlenex.IceTenantRelationship", "RespectIncomingStock");
            DropColumn("Torlenex.IceTenantRelationship", "AddAvailableLocked");
            DropColumn("Torlenex.IceTenantRelationship", "UpdateStockOnlyIfChanged");
            DropColumn("Torlenex.IceTenantRelationship", "Deleted");
            DropColumn("Torlenex.IceTenantRelationship", "DivisibleHandling");
            DropColumn("Torlenex.IceDataArticleUpdate", "Divisible");
        }
    }
}
