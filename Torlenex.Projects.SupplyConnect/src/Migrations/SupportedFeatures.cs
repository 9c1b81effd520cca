/*
 * Adds a non-null integer column SupportedSourcesFeatures to Torlenex.VcVendors, set to 0 for
 * existing rows, and drops it on downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SupportedFeatures : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "SupportedSourcesFeatures", c => c.Int(nullable: false, defaultValue: 0));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "SupportedSourcesFeatures");
        }
    }
}
