/*
 * Adds two stock amounts to the article update table and four settings to the tenant relationship
 * table, and Down removes all six.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class NewConfigsForSync : DbMigration
    {
        public override void Up()
        {
            // Reserved and OwnStock are nullable, unlike the tenant relationship columns, so
            // existing update rows can leave them empty; scale 15 leaves 13 integer digits.
            AddColumn("Torlenex.IceDataArticleUpdate", "Reserved", c => c.Decimal(precision: 28, scale: 15));
            AddColumn("Torlenex.IceDataArticleUpdate", "OwnStock", c => c.Decimal(precision: 28, scale: 15));
            AddColumn("Torlenex.IceTenantRelationship", "CollectiveInvoiceEnabled", c => c.Boolean(nullable: false));
            // OrderDiscount starts at scale 15 here; the ChangePrecisionOfDecimal migration later
            // alters it to scale 3.
            AddColumn("Torlenex.IceTenantRelationship", "OrderDiscount", c => c.Decimal(nullable: false, precision: 28, scale: 15));
            AddColumn("Torlenex.IceTenantRelationship", "UseOnlyOwnStock", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "TimeForPayment", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up adds them.
            DropColumn("Torlenex.IceTenantRelationship", "TimeForPayment");
            DropColumn("Torlenex.IceTenantRelationship", "UseOnlyOwnStock");
            DropColumn("Torlenex.IceTenantRelationship", "OrderDiscount");
            DropColumn("Torlenex.IceTenantRelationship", "CollectiveInvoiceEnabled");
            DropColumn("Torlenex.IceDataArticleUpdate", "OwnStock");
            DropColumn("Torlenex.IceDataArticleUpdate", "Reserved");
        }
    }
}
