/*
 * Creates a table that maps each vendor and delivery state to a delivery-time range, and Down
 * removes its foreign key, index and table in turn.
 */
using System;
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class DeliveryStateMappings : DbMigration
    {
        public override void Up()
        {
            // Only TimeToDeliveryTo is nullable, so a range may lack an upper bound. Deleting a
            // vendor cascades to its mappings, and the unique index allows one row per vendor and
            // delivery state pair.
            this.CreateTable(
                "Torlenex.VcDeliveryStateMappings",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        TimeToDeliveryFrom = c.Int(nullable: false),
                        VendorId = c.Guid(nullable: false),
                        DeliveryStateId = c.Int(nullable: false),
                        TimeToDeliveryTo = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcVendors", t => t.VendorId, cascadeDelete: true)
                .Index(t => new { t.VendorId, t.DeliveryStateId }, unique: true, name: "IX_DeliveryStateMapping");
            
        }
        
        public override void Down()
        {
            // The foreign key and index go first, reversing Up, before the table itself is
            // dropped.
            this.DropForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors");
            this.DropIndex("Torlenex.VcDeliveryStateMappings", "IX_DeliveryStateMapping");
            this.DropTable("Torlenex.VcDeliveryStateMappings");
        }
    }
}
