/*
 * Removes the same three columns, on the same tables with the same types, that the Divisible
 * migration adds. Down recreates them as non-nullable boolean and byte columns.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class DivisibleHandling : DbMigration
    {
        public override void Up()
        {
            // Dropping a column discards the values stored in it, and Down brings back only the
            // empty columns.
            DropColumn("Torlenex.IceDataArticleUpdate", "Divisible");
            DropColumn("Torlenex.IceTenantRelationship", "DivisibleHandling");
            DropColumn("Torlenex.IceTenantRelationship", "Deleted");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.IceTenantRelationship", "Deleted", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.IceTenantRelationship", "DivisibleHandling", c => c.Byte(nullable: false));
            AddColumn("Torlenex.IceDataArticleUpdate", "Divisible", c => c.Boolean(nullable: false));
        }
    }
}
