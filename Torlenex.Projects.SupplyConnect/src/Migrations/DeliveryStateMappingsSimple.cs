/*
 * Reshapes the Torlenex.VcVendors table. Up adds four optional integer delivery-state columns and
 * turns DeliveryStateMapping into a required byte column. Down restores DeliveryStateMapping as a
 * boolean column and removes the four integer columns.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class DeliveryStateMappingsSimple : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "AvailableDeliveryState", c => c.Int());
            AddColumn("Torlenex.VcVendors", "PartiallyAvailableDeliveryState", c => c.Int());
            AddColumn("Torlenex.VcVendors", "ExpectingDeliveryState", c => c.Int());
            AddColumn("Torlenex.VcVendors", "NotAvailableDeliveryState", c => c.Int());
            // The column is dropped and re-added rather than altered, so in both directions any
            // values it held are discarded and do not carry over between the boolean and byte
            // forms.
            DropColumn("Torlenex.VcVendors", "DeliveryStateMapping");
            AddColumn("Torlenex.VcVendors", "DeliveryStateMapping", c => c.Byte(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "DeliveryStateMapping");
            AddColumn("Torlenex.VcVendors", "DeliveryStateMapping", c => c.Boolean(nullable: false));
            DropColumn("Torlenex.VcVendors", "NotAvailableDeliveryState");
            DropColumn("Torlenex.VcVendors", "ExpectingDeliveryState");
            DropColumn("Torlenex.VcVendors", "PartiallyAvailableDeliveryState");
            DropColumn("Torlenex.VcVendors", "AvailableDeliveryState");
        }
    }
}
