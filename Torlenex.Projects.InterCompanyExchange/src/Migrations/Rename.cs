/*
 * Entity Framework 6 migration that renames the tenant relationship table and replaces its unique
 * customer/supplier index with two single-column indexes; Down undoes each step in reverse order.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Rename : DbMigration
    {
        public override void Up()
        {
            // The rename runs first and keeps the Torlenex schema, so every later step addresses
            // the new table name.
            RenameTable("Torlenex.vmIceTenantRelationship", "IceTenantRelationship");
            // Dropping this unique composite index removes the rule that each customer/supplier
            // pair appears at most once.
            DropIndex("Torlenex.IceTenantRelationship", "TenantConstraint");
            CreateIndex("Torlenex.IceTenantRelationship", "TenantCustomerId");
            CreateIndex("Torlenex.IceTenantRelationship", "TenantSupplierId");
        }
        
        public override void Down()
        {
            DropIndex("Torlenex.IceTenantRelationship", new[] { "TenantSupplierId" });
            DropIndex("Torlenex.IceTenantRelationship", new[] { "TenantCustomerId" });
            // Recreating the unique index fails if duplicate customer/supplier pairs were inserted
            // after Up ran.
            CreateIndex("Torlenex.IceTenantRelationship", new[] { "TenantCustomerId", "TenantSupplierId" }, unique: true, name: "TenantConstraint");
            RenameTable("Torlenex.IceTenantRelationship", "vmIceTenantRelationship");
        }
    }
}
