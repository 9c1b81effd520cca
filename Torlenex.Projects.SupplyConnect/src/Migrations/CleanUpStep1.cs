/*
 * Makes SupplierId in Torlenex.VcVendors required and drops ClassificationSchemeId; Down reverses
 * both.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CleanUpStep1 : DbMigration
    {
        public override void Up()
        {
            // SQL Server will not alter a column that an index depends on, so the index is dropped
            // first and recreated after the change.
            DropIndex("Torlenex.VcVendors", new[] { "SupplierId" });
            // Fails if any existing row has a null SupplierId.
            AlterColumn("Torlenex.VcVendors", "SupplierId", c => c.Int(nullable: false));
            CreateIndex("Torlenex.VcVendors", "SupplierId");
            DropColumn("Torlenex.VcVendors", "ClassificationSchemeId");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.VcVendors", "ClassificationSchemeId", c => c.String(nullable: false, maxLength: 20));
            DropIndex("Torlenex.VcVendors", new[] { "SupplierId" });
            AlterColumn("Torlenex.VcVendors", "SupplierId", c => c.Int());
            CreateIndex("Torlenex.VcVendors", "SupplierId");
        }
    }
}
