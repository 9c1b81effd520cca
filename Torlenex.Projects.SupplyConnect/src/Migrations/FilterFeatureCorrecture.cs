/*
 * Makes Torlenex.VcProductFilters.Value optional on Up and required again on Down.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
  using System;
  using System.Data.Entity.Migrations;

  public partial class FilterFeatureCorrecture : DbMigration
  {
    public override void Up() {
      AlterColumn("Torlenex.VcProductFilters", "Value", c => c.String());
    }

    public override void Down() {
      // Restoring the required flag only succeeds once no row holds a null Value.
      AlterColumn("Torlenex.VcProductFilters", "Value", c => c.String(nullable: false));
    }
  }
}
