/*
 * Adds an optional text column DescriptionContains to Torlenex.VcCategoryFilters on Up and drops
 * it, along with its data, on Down.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
  using System;
  using System.Data.Entity.Migrations;

  public partial class CategoryFilterWithDescriptionPart : DbMigration
  {
    public override void Up() {
      AddColumn("Torlenex.VcCategoryFilters", "DescriptionContains", c => c.String());
    }

    public override void Down() {
      DropColumn("Torlenex.VcCategoryFilters", "DescriptionContains");
    }
  }
}
