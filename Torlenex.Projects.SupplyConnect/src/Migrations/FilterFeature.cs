/*
 * Creates two filter tables, each keyed by a Guid and tied to one Torlenex.VcVendors row, and adds
 * a required byte column DefaultCategoryPolicy to the vendors table; Down undoes all of it in
 * reverse.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
  using System;
  using System.Data.Entity.Migrations;

  public partial class FilterFeature : DbMigration
  {
    public override void Up() {
      // With the cascade, deleting a vendor also deletes its category filters, and the index on
      // Vendor_Id serves that key.
      CreateTable(
          "Torlenex.VcCategoryFilters",
          c => new {
            Id = c.Guid(nullable: false),
            CategoryKey = c.String(nullable: false),
            Vendor_Id = c.Guid(nullable: false),
          })
          .PrimaryKey(t => t.Id)
          .ForeignKey("Torlenex.VcVendors", t => t.Vendor_Id, cascadeDelete: true)
          .Index(t => t.Vendor_Id);

      // FieldType and Expression are each stored as a single byte, and Value starts out required
      // here.
      CreateTable(
          "Torlenex.VcProductFilters",
          c => new {
            Id = c.Guid(nullable: false),
            FieldType = c.Byte(nullable: false),
            Expression = c.Byte(nullable: false),
            Value = c.String(nullable: false),
            Vendor_Id = c.Guid(nullable: false),
          })
          .PrimaryKey(t => t.Id)
          .ForeignKey("Torlenex.VcVendors", t => t.Vendor_Id, cascadeDelete: true)
          .Index(t => t.Vendor_Id);

      AddColumn("Torlenex.VcVendors", "DefaultCategoryPolicy", c => c.Byte(nullable: false));
    }

    public override void Down() {
      // Down mirrors Up in reverse: foreign keys and indexes first, then the vendor column, then
      // both tables.
      DropForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors");
      DropForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors");
      DropIndex("Torlenex.VcProductFilters", new[] { "Vendor_Id" });
      DropIndex("Torlenex.VcCategoryFilters", new[] { "Vendor_Id" });
      DropColumn("Torlenex.VcVendors", "DefaultCategoryPolicy");
      DropTable("Torlenex.VcProductFilters");
      DropTable("Torlenex.VcCategoryFilters");
    }
  }
}
