/*
 * Schema migration that adds a required integer Sort column to the Torlenex.VcPlugins table on
 * upgrade and drops it on downgrade.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddSortToPluginModel : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcPlugins", "Sort", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcPlugins", "Sort");
        }
    }
}
