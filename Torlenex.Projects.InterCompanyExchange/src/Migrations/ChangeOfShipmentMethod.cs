/*
 * Replaces the relationship's single shipment method column with a default and a dropshipping one,
 * and Down puts the single column back.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ChangeOfShipmentMethod : DbMigration
    {
        public override void Up()
        {
            // The old index goes first because its name comes from the old column name; the
            // CreateIndex calls below build indexes named after the new columns.
            DropIndex("Torlenex.IceTenantRelationship", new[] { "ShipmentMethodId" });
            RenameColumn("Torlenex.IceTenantRelationship", "ShipmentMethodId", "DefaultShipmentMethodId");
            AddColumn("Torlenex.IceTenantRelationship", "DropshippingShipmentMethodId", c => c.Int(nullable: false));
            CreateIndex("Torlenex.IceTenantRelationship", "DefaultShipmentMethodId");
            CreateIndex("Torlenex.IceTenantRelationship", "DropshippingShipmentMethodId");
        }
        
        public override void Down()
        {
            // Renaming before the index drops is harmless, since DropIndex finds each index by a
            // name built from the column names given, not from existing columns.
            RenameColumn("Torlenex.IceTenantRelationship", "DefaultShipmentMethodId", "ShipmentMethodId");
            DropIndex("Torlenex.IceTenantRelationship", new[] { "DropshippingShipmentMethodId" });
            DropIndex("Torlenex.IceTenantRelationship", new[] { "DefaultShipmentMethodId" });
            DropColumn("Torlenex.IceTenantRelationship", "DropshippingShipmentMethodId");
            CreateIndex("Torlenex.IceTenantRelationship", "ShipmentMethodId");
        }
    }
}
