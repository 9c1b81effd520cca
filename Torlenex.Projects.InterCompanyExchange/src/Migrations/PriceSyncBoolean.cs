/*
 * Adds a non-nullable boolean PriceSyncEnabled column to IceTenantRelationship. Down drops it,
 * which loses any stored values.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PriceSyncBoolean : DbMigration
    {
        public override void Up()
        {
            // The column is non-nullable, so every existing row needs a value when it is added.
            AddColumn("Torlenex.IceTenantRelationship", "PriceSyncEnabled", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.IceTenantRelationship", "PriceSyncEnabled");
        }
    }
}
