/*
 * Adds a required TaxGroup boolean flag to the tenant relationship table and drops it, with its
 * values, on rollback.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class TaxGroup : DbMigration {
        public override void Up() {
            // Existing relationships take the false default, which lets the non-nullable column be
            // added to a table that already has rows.
            AddColumn("Torlenex.IceTenantRelationship", "TaxGroup", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down() {
            DropColumn("Torlenex.IceTenantRelationship", "TaxGroup");
        }
    }
}
