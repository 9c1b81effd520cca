/*
 * Migration that adds a nullable StartDate column to the Torlenex.Clients table; Down drops it,
 * which discards any stored dates.
 */
namespace Torlenex.QuareZo.Client.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class StartDate : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.Clients", "StartDate", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.Clients", "StartDate");
        }
    }
}
