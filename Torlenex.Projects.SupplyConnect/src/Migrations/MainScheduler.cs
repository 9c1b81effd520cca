/*
 * Adds a RunOnMainScheduler flag to vendors, which Down removes again.
 */
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class MainScheduler : DbMigration
    {
        public override void Up()
        {
            // The false argument is the nullable setting, so the column is required; it does not
            // set a default of false.
            this.AddColumn("Torlenex.VcVendors", "RunOnMainScheduler", c => c.Boolean(false));
        }
        
        public override void Down()
        {
            this.DropColumn("Torlenex.VcVendors", "RunOnMainScheduler");
        }
    }
}
