/*
 * Adds a BlockDirectInvoiceCreation flag to the tenant relationship table and removes it on
 * rollback.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class BlockInvoice : DbMigration {
        public override void Up() {
            // The false default fills existing rows, which lets a non-nullable column be added to
            // a populated table.
            AddColumn("Torlenex.IceTenantRelationship", "BlockDirectInvoiceCreation", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down() {
            DropColumn("Torlenex.IceTenantRelationship", "BlockDirectInvoiceCreation");
        }
    }
}
