/*
 * Adds two required boolean filter switches, UseProductFilter and UseCategoryFilter, to
 * Torlenex.VcVendors, and Down removes them again.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FilterSettings : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "UseProductFilter", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "UseCategoryFilter", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Down drops the columns in the reverse of Up's order, so any stored filter settings
            // are lost on rollback.
            DropColumn("Torlenex.VcVendors", "UseCategoryFilter");
            DropColumn("Torlenex.VcVendors", "UseProductFilter");
        }
    }
}
