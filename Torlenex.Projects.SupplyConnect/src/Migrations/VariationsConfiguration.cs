/*
 * Adds seven required Variation_ settings columns to Torlenex.VcVendors on Up, and Down drops the
 * same seven in exact reverse order, discarding their values.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
  using System;
  using System.Data.Entity.Migrations;

  public partial class VariationsConfiguration : DbMigration
  {
    public override void Up() {
      AddColumn("Torlenex.VcVendors", "Variation_FirstBlockAsLcs", c => c.Boolean(nullable: false));
      // The mode is stored as one byte, so it can hold only the values 0 to 255.
      AddColumn("Torlenex.VcVendors", "Variation_SimilarityMode", c => c.Byte(nullable: false));
      // Decimal(18,2) keeps two digits after the point and up to sixteen before it, so a ratio of
      // 0.85 fits exactly but 0.855 does not.
      AddColumn("Torlenex.VcVendors", "Variation_SimilarityRatio", c => c.Decimal(nullable: false, precision: 18, scale: 2));
      AddColumn("Torlenex.VcVendors", "Variation_SingleVariationDimension", c => c.Boolean(nullable: false));
      AddColumn("Torlenex.VcVendors", "Variation_Enabled", c => c.Boolean(nullable: false));
      AddColumn("Torlenex.VcVendors", "Variation_AppendVariationValueToArticleName", c => c.Boolean(nullable: false));
      AddColumn("Torlenex.VcVendors", "Variation_MergeChildImagesIntoParent", c => c.Boolean(nullable: false));
    }

    /// <summary>
    /// Each DropColumn here matches one AddColumn in Up, so the two lists must change together.
    /// </summary>
    public override void Down() {
      DropColumn("Torlenex.VcVendors", "Variation_MergeChildImagesIntoParent");
      DropColumn("Torlenex.VcVendors", "Variation_AppendVariationValueToArticleName");
      DropColumn("Torlenex.VcVendors", "Variation_Enabled");
      DropColumn("Torlenex.VcVendors", "Variation_SingleVariationDimension");
      DropColumn("Torlenex.VcVendors", "Variation_SimilarityRatio");
      DropColumn("Torlenex.VcVendors", "Variation_SimilarityMode");
      DropColumn("Torlenex.VcVendors", "Variation_FirstBlockAsLcs");
    }
  }
}
