/*
 * Adds a required integer Sort column to Torlenex.ScSuppliers, and Down removes it again.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddSortedProcessing : DbMigration
    {
        public override void Up()
        {
            // Existing rows get 0, the type default.
            AddColumn("Torlenex.ScSuppliers", "Sort", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "Sort");
        }
    }
}
