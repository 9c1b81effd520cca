/*
 * Adds a required integer CompanyId column to the vendors table, and Down removes it again.
 */
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class CompanyId : DbMigration
    {
        public override void Up()
        {
            this.AddColumn("Torlenex.VcVendors", "CompanyId", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            // Dropping the column discards every stored company id, and running Up again does not
            // restore them.
            this.DropColumn("Torlenex.VcVendors", "CompanyId");
        }
    }
}
