/*
 * Renames Torlenex.VcVendors to ScSuppliers, adds a non-null boolean
 * AddSupplierStockOnlyIfGreaterThenZero defaulting to false, and makes SupplierId nullable. Down
 * reverses every step and renames the table last.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public partial class NullSuppliersSuplierStockOption : DbMigration
    {
        public override void Up()
        {
            RenameTable("Torlenex.VcVendors", "ScSuppliers");
            // The index on SupplierId is dropped before its column is altered and recreated
            // afterwards, because SQL Server rejects altering an indexed column.
            DropIndex("Torlenex.ScSuppliers", new[] { "SupplierId" });
            AddColumn("Torlenex.ScSuppliers", "AddSupplierStockOnlyIfGreaterThenZero", c => c.Boolean(nullable: false, defaultValue: false));
            AlterColumn("Torlenex.ScSuppliers", "SupplierId", c => c.Int());
            CreateIndex("Torlenex.ScSuppliers", "SupplierId");
        }

        public override void Down()
        {
            DropIndex("Torlenex.ScSuppliers", new[] { "SupplierId" });
            // Making SupplierId non-null again fails if any row holds null.
            AlterColumn("Torlenex.ScSuppliers", "SupplierId", c => c.Int(nullable: false));
            DropColumn("Torlenex.ScSuppliers", "AddSupplierStockOnlyIfGreaterThenZero");
            CreateIndex("Torlenex.ScSuppliers", "SupplierId");
            RenameTable("Torlenex.ScSuppliers", "VcVendors");
        }
    }
}
