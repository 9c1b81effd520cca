/*
 * Renames the Vendor_Id column to SupplierId in three Torlenex filter and pricing tables, then
 * renames each matching index from IX_Vendor_Id to IX_SupplierId so the index name follows its
 * column. Down undoes the index renames before the column renames, mirroring Up step for step.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;

    public partial class KeyRename2 : DbMigration
    {
        public override void Up()
        {
            RenameColumn("Torlenex.ScPriceCalculations", "Vendor_Id", "SupplierId");
            RenameColumn("Torlenex.ScProductFilters", "Vendor_Id", "SupplierId");
            RenameColumn("Torlenex.ScCategoryFilters", "Vendor_Id", "SupplierId");
            // The index renames are separate calls because renaming a column leaves the names of
            // indexes on it unchanged.
            RenameIndex("Torlenex.ScCategoryFilters", "IX_Vendor_Id", "IX_SupplierId");
            RenameIndex("Torlenex.ScPriceCalculations", "IX_Vendor_Id", "IX_SupplierId");
            RenameIndex("Torlenex.ScProductFilters", "IX_Vendor_Id", "IX_SupplierId");
        }

        public override void Down()
        {
            RenameIndex("Torlenex.ScProductFilters", "IX_SupplierId", "IX_Vendor_Id");
            RenameIndex("Torlenex.ScPriceCalculations", "IX_SupplierId", "IX_Vendor_Id");
            RenameIndex("Torlenex.ScCategoryFilters", "IX_SupplierId", "IX_Vendor_Id");
            RenameColumn("Torlenex.ScCategoryFilters", "SupplierId", "Vendor_Id");
            RenameColumn("Torlenex.ScProductFilters", "SupplierId", "Vendor_Id");
            RenameColumn("Torlenex.ScPriceCalculations", "SupplierId", "Vendor_Id");
        }

    }
}
