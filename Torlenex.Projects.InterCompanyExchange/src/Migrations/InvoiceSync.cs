/*
 * Adds a required SyncInvoices flag to the tenant relationship table, and Down drops the column
 * along with its stored values.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class InvoiceSync : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.IceTenantRelationship", "SyncInvoices", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.IceTenantRelationship", "SyncInvoices");
        }
    }
}
