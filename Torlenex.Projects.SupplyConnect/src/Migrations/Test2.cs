namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class Test2 : DbMigration, IMigrationMetadata
    {
        /// <inheritdoc />
        public override void Up()
        {
            DropForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            DropForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations");
            DropPrimaryKey("Torlenex.VcCategoryFilters");
            DropPrimaryKey("Torlenex.VcVendors");
            DropPrimaryKey("Torlenex.VcDeliveryStateMappings");
            DropPrimaryKey("Torlenex.VcPlugins");
            DropPrimaryKey("Torlenex.VcPluginProperties");
            DropPrimaryKey("Torlenex.VcPriceCalculations");
            DropPrimaryKey("Torlenex.VcPriceBeatifiers");
            DropPrimaryKey("Torlenex.VcProductFilters");
            AlterColumn("Torlenex.VcCategoryFilters", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcVendors", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcDeliveryStateMappings", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcPlugins", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcPluginProperties", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcPriceCalculations", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcPriceBeatifiers", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AlterColumn("Torlenex.VcProductFilters", "Id", c => c.Guid(nullable: false, identity: true, defaultValueSql: "newsequentialid()"));
            AddPrimaryKey("Torlenex.VcCategoryFilters", "Id");
            AddPrimaryKey("Torlenex.VcVendors", "Id");
            AddPrimaryKey("Torlenex.VcDeliveryStateMappings", "Id");
            AddPrimaryKey("Torlenex.VcPlugins", "Id");
            AddPrimaryKey("Torlenex.VcPluginProperties", "Id");
            AddPrimaryKey("Torlenex.VcPriceCalculations", "Id");
            AddPrimaryKey("Torlenex.VcPriceBeatifiers", "Id");
            AddPrimaryKey("Torlenex.VcProductFilters", "Id");
            AddForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors", "Id");
            AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id");
            AddForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations", "Id", cascadeDelete: true);
        }
        
        /// <inheritdoc />
        public override void Down()
        {
            DropForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations");
            DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            DropForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors");
            DropPrimaryKey("Torlenex.VcProductFilters");
            DropPrimaryKey("Torlenex.VcPriceBeatifiers");
            DropPrimaryKey("Torlenex.VcPriceCalculations");
            DropPrimaryKey("Torlenex.VcPluginProperties");
            DropPrimaryKey("Torlenex.VcPlugins");
            DropPrimaryKey("Torlenex.VcDeliveryStateMappings");
            DropPrimaryKey("Torlenex.VcVendors");
            DropPrimaryKey("Torlenex.VcCategoryFilters");
            AlterColumn("Torlenex.VcProductFilters", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcPriceBeatifiers", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcPriceCalculations", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcPluginProperties", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcPlugins", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcDeliveryStateMappings", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcVendors", "Id", c => c.Guid(nullable: false, identity: false));
            AlterColumn("Torlenex.VcCategoryFilters", "Id", c => c.Guid(nullable: false, identity: false));
            AddPrimaryKey("Torlenex.VcProductFilters", "Id");
            AddPrimaryKey("Torlenex.VcPriceBeatifiers", "Id");
            AddPrimaryKey("Torlenex.VcPriceCalculations", "Id");
            AddPrimaryKey("Torlenex.VcPluginProperties", "Id");
            AddPrimaryKey("Torlenex.VcPlugins", "Id");
            AddPrimaryKey("Torlenex.VcDeliveryStateMappings", "Id");
            AddPrimaryKey("Torlenex.VcVendors", "Id");
            AddPrimaryKey("Torlenex.VcCategoryFilters", "Id");
            AddForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id");
            AddForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors", "Id");
            AddForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
        }
        
        System.String IMigrationMetadata.Id
        {
            get { return "201608232013501_Test2"; }
        }
        
        System.String IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        System.String IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(Test2));
    }
}
