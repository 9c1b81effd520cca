/*
 * Adds an optional, indexed customer shipment method id to the tenant relationship table.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ShipmentMethodIdForCustomerSide : DbMigration
    {
        public override void Up()
        {
            // Int() with no nullable argument makes the column nullable, so rows already present
            // hold null.
            AddColumn("Torlenex.IceTenantRelationship", "CustomerShipmentMethodId", c => c.Int());
            CreateIndex("Torlenex.IceTenantRelationship", "CustomerShipmentMethodId");
        }
        
        public override void Down()
        {
            // The index comes off first, because the column cannot be dropped while an index still
            // uses it.
            DropIndex("Torlenex.IceTenantRelationship", new[] { "CustomerShipmentMethodId" });
            DropColumn("Torlenex.IceTenantRelationship", "CustomerShipmentMethodId");
        }
    }
}
