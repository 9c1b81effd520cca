/*
 * Adds a nullable DisabledUntil date-time column to Torlenex.ScSuppliers, and Down drops it.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Disabled : DbMigration
    {
        public override void Up()
        {
            // Existing rows simply read null.
            AddColumn("Torlenex.ScSuppliers", "DisabledUntil", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "DisabledUntil");
        }
    }
}
