/*
 * Up adds eight required byte mode columns to Torlenex.VcVendors and removes the Enabled flag from
 * Torlenex.VcPriceCalculations. Each new column pairs one of PurchasePriceNet, DefaultVkGross,
 * AmazonVkGross or EbayVkGross with a SupplierProduct or SalesProduct variant. Down puts Enabled
 * back, then drops the eight columns in the reverse of their creation order.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ImproveCalculationControlling : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "PurchasePriceNetSupplierProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "PurchasePriceNetSalesProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "DefaultVkGrossSupplierProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "DefaultVkGrossSalesProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "AmazonVkGrossSupplierProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "AmazonVkGrossSalesProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "EbayVkGrossSupplierProductMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "EbayVkGrossSalesProductMode", c => c.Byte(nullable: false));
            // Dropping Enabled discards each price calculation's stored flag, and nothing in this
            // migration copies that flag into the new vendor columns.
            DropColumn("Torlenex.VcPriceCalculations", "Enabled");
        }
        
        public override void Down()
        {
            // Re-adding Enabled does not bring back the values that Up dropped, so existing rows
            // get whatever the database assigns to a new non-nullable boolean column.
            AddColumn("Torlenex.VcPriceCalculations", "Enabled", c => c.Boolean(nullable: false));
            DropColumn("Torlenex.VcVendors", "EbayVkGrossSalesProductMode");
            DropColumn("Torlenex.VcVendors", "EbayVkGrossSupplierProductMode");
            DropColumn("Torlenex.VcVendors", "AmazonVkGrossSalesProductMode");
            DropColumn("Torlenex.VcVendors", "AmazonVkGrossSupplierProductMode");
            DropColumn("Torlenex.VcVendors", "DefaultVkGrossSalesProductMode");
            DropColumn("Torlenex.VcVendors", "DefaultVkGrossSupplierProductMode");
            DropColumn("Torlenex.VcVendors", "PurchasePriceNetSalesProductMode");
            DropColumn("Torlenex.VcVendors", "PurchasePriceNetSupplierProductMode");
        }
    }
}
