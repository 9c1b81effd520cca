/*
 * Moves nine Torlenex tables from the Vc prefix to the Sc prefix, and Down renames each back in
 * reverse order. Only the names change, so rows, keys and indexes stay with their tables.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;

    public partial class TableRename : DbMigration
    {
        public override void Up()
        {
            // The new name has no schema part, so each table stays in the Torlenex schema. Column
            // renames elsewhere address these tables by their Sc names and so rely on this
            // migration having run first.
            RenameTable("Torlenex.VcAvailibilities", "ScAvailibilities");
            RenameTable("Torlenex.VcCategoryFilters", "ScCategoryFilters");
            RenameTable("Torlenex.VcDeliveryStateMappings", "ScDeliveryStateMappings");
            RenameTable("Torlenex.VcPlugins", "ScPlugins");
            RenameTable("Torlenex.VcPluginProperties", "ScPluginProperties");
            RenameTable("Torlenex.VcPriceCalculations", "ScPriceCalculations");
            RenameTable("Torlenex.VcPriceBeatifiers", "ScPriceBeatifiers");
            RenameTable("Torlenex.VcProductFilters", "ScProductFilters");
            RenameTable("Torlenex.VcPropertiesToIgnore", "ScPropertiesToIgnore");
        }

        public override void Down()
        {
            // Each rename touches a distinct table, so the reverse order only mirrors Up and is
            // not needed for correctness.
            RenameTable("Torlenex.ScPropertiesToIgnore", "VcPropertiesToIgnore");
            RenameTable("Torlenex.ScProductFilters", "VcProductFilters");
            RenameTable("Torlenex.ScPriceBeatifiers", "VcPriceBeatifiers");
            RenameTable("Torlenex.ScPriceCalculations", "VcPriceCalculations");
            RenameTable("Torlenex.ScPluginProperties", "VcPluginProperties");
            RenameTable("Torlenex.ScPlugins", "VcPlugins");
            RenameTable("Torlenex.ScDeliveryStateMappings", "VcDeliveryStateMappings");
            RenameTable("Torlenex.ScCategoryFilters", "VcCategoryFilters");
            RenameTable("Torlenex.ScAvailibilities", "VcAvailibilities");
        }
    }
}
