using System.Data.Entity.Migrations;

namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    public partial class ChangeSchema : DbMigration
    {
        public override void Up()
        {
            // Moves the table from schema "vm" to "Torlenex"; the table name keeps its "vm"
            // prefix.
            MoveTable("vm.vmIceTenantRelationship", "Torlenex");
        }

        public override void Down()
        {
            // Down moves the table back, reversing Up exactly.
            MoveTable("Torlenex.vmIceTenantRelationship", "vm");
            
        }
    }
}
