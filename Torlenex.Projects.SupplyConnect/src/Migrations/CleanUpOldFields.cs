/*
 * Removes eight columns from Torlenex.VcVendors on upgrade: four decimal default stock amounts and
 * four integer delivery states, one pair per availability level (available, partially available,
 * expecting delivery, not available). Down puts the same columns back with their former types, so
 * the two methods must be kept in step when a column is added or removed.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CleanUpOldFields : DbMigration
    {
        public override void Up()
        {
            // Dropping discards the stored values, and a later Down recreates the columns without
            // them.
            DropColumn("Torlenex.VcVendors", "AvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "PartiallyAvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "ExpectingDeliveryDefaultStock");
            DropColumn("Torlenex.VcVendors", "NotAvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "AvailableDeliveryState");
            DropColumn("Torlenex.VcVendors", "PartiallyAvailableDeliveryState");
            DropColumn("Torlenex.VcVendors", "ExpectingDeliveryState");
            DropColumn("Torlenex.VcVendors", "NotAvailableDeliveryState");
        }
        
        public override void Down()
        {
            // Columns are re-added in the reverse of Up's drop order.
            AddColumn("Torlenex.VcVendors", "NotAvailableDeliveryState", c => c.Int(nullable: false));
            AddColumn("Torlenex.VcVendors", "ExpectingDeliveryState", c => c.Int(nullable: false));
            AddColumn("Torlenex.VcVendors", "PartiallyAvailableDeliveryState", c => c.Int(nullable: false));
            AddColumn("Torlenex.VcVendors", "AvailableDeliveryState", c => c.Int(nullable: false));
            // Precision 18 and scale 2 allow up to 16 digits before the point and 2 after, for
            // example 1234.50.
            AddColumn("Torlenex.VcVendors", "NotAvailableDefaultStock", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "ExpectingDeliveryDefaultStock", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "PartiallyAvailableDefaultStock", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "AvailableDefaultStock", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
    }
}
