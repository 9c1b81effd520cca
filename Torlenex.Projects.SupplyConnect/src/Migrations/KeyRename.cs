/*
 * Renames the VendorId column to SupplierId in five Torlenex tables; Down renames each back in the
 * reverse order, so Up followed by Down restores the original column names.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;

    public partial class KeyRename : DbMigration
    {
        public override void Up()
        {
            // These tables are addressed by their Sc names, so this runs only after the Vc tables
            // have been renamed.
            RenameColumn("Torlenex.ScAvailibilities", "VendorId", "SupplierId");
            RenameColumn("Torlenex.ScDeliveryStateMappings", "VendorId", "SupplierId");
            RenameColumn("Torlenex.ScPlugins", "VendorId", "SupplierId");
            RenameColumn("Torlenex.ScPluginProperties", "VendorId", "SupplierId");
            RenameColumn("Torlenex.ScPropertiesToIgnore", "VendorId", "SupplierId");
        }

        public override void Down()
        {
            RenameColumn("Torlenex.ScPropertiesToIgnore", "SupplierId", "VendorId");
            RenameColumn("Torlenex.ScPluginProperties", "SupplierId", "VendorId");
            RenameColumn("Torlenex.ScPlugins", "SupplierId", "VendorId");
            RenameColumn("Torlenex.ScDeliveryStateMappings", "SupplierId", "VendorId");
            RenameColumn("Torlenex.ScAvailibilities", "SupplierId", "VendorId");
        }
    }
}
