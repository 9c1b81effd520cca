/*
 * Adds a required boolean DeliveryStateMapping flag to the vendors table, and Down drops it.
 */
using System;
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class DeliveryStateMappingsSwitch : DbMigration
    {
        public override void Up()
        {
            // The column is non-nullable, so each vendor row holds either true or false for the
            // flag.
            this.AddColumn("Torlenex.VcVendors", "DeliveryStateMapping", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            this.DropColumn("Torlenex.VcVendors", "DeliveryStateMapping");
        }
    }
}
