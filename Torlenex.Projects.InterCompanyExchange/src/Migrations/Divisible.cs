/*
 * Adds three non-nullable columns: a boolean on IceDataArticleUpdate, and a byte plus a boolean on
 * IceTenantRelationship. Down removes them again.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Divisible : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.IceDataArticleUpdate", "Divisible", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "DivisibleHandling", c => c.Byte(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "Deleted", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Down drops the columns in the reverse of the order Up adds them, so each step undoes
            // the most recent remaining change.
            DropColumn("Torlenex.IceTenantRelationship", "Deleted");
            DropColumn("Torlenex.IceTenantRelationship", "DivisibleHandling");
            DropColumn("Torlenex.IceDataArticleUpdate", "Divisible");
        }
    }
}
