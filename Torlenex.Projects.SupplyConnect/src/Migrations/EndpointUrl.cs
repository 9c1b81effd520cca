/*
 * Up adds a nullable EndpointUrl string column with no length limit to Torlenex.VcVendors, and
 * Down drops it along with its stored values.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EndpointUrl : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "EndpointUrl", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "EndpointUrl");
        }
    }
}
