/*
 * Changes the Id key column of eight related tables into a non-identity Guid whose value comes
 * from the database default newsequentialid(), and puts the identity setting back on rollback. Up
 * and Down each run the same four phases: drop the foreign keys that point at the Id columns, drop
 * the primary keys on those columns, alter the columns, then rebuild the primary keys and foreign
 * keys. Down repeats Up's steps in reverse order, so the two methods must be edited together to
 * stay inverses. This partial class pairs with the designer part, which supplies the migration id
 * and metadata.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Test : DbMigration
    {
        /// <summary>
        /// Entity Framework runs this when the migration is applied, and each call queues one
        /// schema operation that runs in the order listed.
        /// </summary>
        public override void Up()
        {
            // The foreign keys come off first because SQL Server will not drop a primary key that
            // a foreign key still references, nor alter a column that a constraint depends on.
            // These eight cover every reference that is re-created at the end of this method.
            this.DropForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors");
            // PluginProperties holds two foreign keys, one to Vendors and one to Plugins, and both
            // must be gone before either target's primary key is dropped.
            this.DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            this.DropForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations");
            // With no foreign key left pointing at them, the primary keys can be dropped, and
            // their order within this block is free.
            this.DropPrimaryKey("Torlenex.VcCategoryFilters");
            this.DropPrimaryKey("Torlenex.VcVendors");
            this.DropPrimaryKey("Torlenex.VcDeliveryStateMappings");
            this.DropPrimaryKey("Torlenex.VcPlugins");
            this.DropPrimaryKey("Torlenex.VcPluginProperties");
            this.DropPrimaryKey("Torlenex.VcPriceCalculations");
            this.DropPrimaryKey("Torlenex.VcPriceBeatifiers");
            this.DropPrimaryKey("Torlenex.VcProductFilters");
            // Each Id stays a non-nullable Guid but loses the identity flag and gains
            // newsequentialid() as its SQL default, so a row inserted without an Id gets a
            // server-generated value.
            this.AlterColumn("Torlenex.VcCategoryFilters", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcVendors", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcDeliveryStateMappings", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcPlugins", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcPluginProperties", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcPriceCalculations", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcPriceBeatifiers", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            this.AlterColumn("Torlenex.VcProductFilters", "Id", c => c.Guid(nullable: false, identity: false, defaultValueSql: "newsequentialid()"));
            // The primary keys are rebuilt as clustered on the altered Id, and this has to happen
            // before any foreign key that targets these columns can be added back.
            this.AddPrimaryKey("Torlenex.VcCategoryFilters", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcVendors", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcDeliveryStateMappings", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPlugins", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPluginProperties", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPriceCalculations", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPriceBeatifiers", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcProductFilters", "Id", clustered: true);
            // Five child tables get their vendor reference back with cascade delete, so deleting a
            // vendor row also removes its category filters, delivery state mappings, plugins,
            // price calculations and product filters.
            this.AddForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            // These two plugin-property references are re-created without cascade delete, so a
            // vendor or plugin that still has plugin properties cannot be deleted until those
            // properties are removed.
            this.AddForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors", "Id");
            this.AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id");
            // Price beatifiers cascade from their calculation, which in turn cascades from its
            // vendor, so deleting a vendor reaches beatifiers in two steps.
            this.AddForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations", "Id", cascadeDelete: true);
        }
        
        /// <summary>
        /// Entity Framework runs this when the migration is rolled back.
        /// </summary>
        public override void Down()
        {
            // The foreign keys are dropped in exactly the reverse of the order in which Up added
            // them, for the same constraint reason as in Up.
            this.DropForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations");
            this.DropForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins");
            this.DropForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors");
            this.DropForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors");
            this.DropPrimaryKey("Torlenex.VcProductFilters");
            this.DropPrimaryKey("Torlenex.VcPriceBeatifiers");
            this.DropPrimaryKey("Torlenex.VcPriceCalculations");
            this.DropPrimaryKey("Torlenex.VcPluginProperties");
            this.DropPrimaryKey("Torlenex.VcPlugins");
            this.DropPrimaryKey("Torlenex.VcDeliveryStateMappings");
            this.DropPrimaryKey("Torlenex.VcVendors");
            this.DropPrimaryKey("Torlenex.VcCategoryFilters");
            // Each Id goes back to an identity Guid column with no explicit default SQL.
            this.AlterColumn("Torlenex.VcProductFilters", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcPriceBeatifiers", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcPriceCalculations", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcPluginProperties", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcPlugins", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcDeliveryStateMappings", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcVendors", "Id", c => c.Guid(nullable: false, identity: true));
            this.AlterColumn("Torlenex.VcCategoryFilters", "Id", c => c.Guid(nullable: false, identity: true));
            // The primary keys come back before the foreign keys below, which depend on them.
            this.AddPrimaryKey("Torlenex.VcProductFilters", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPriceBeatifiers", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPriceCalculations", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPluginProperties", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcPlugins", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcDeliveryStateMappings", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcVendors", "Id", clustered: true);
            this.AddPrimaryKey("Torlenex.VcCategoryFilters", "Id", clustered: true);
            // The foreign keys are re-created with the same cascade settings as in Up, so a
            // rollback changes only the Id column definition and leaves delete behaviour as it
            // was.
            this.AddForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcPluginProperties", "PluginId", "Torlenex.VcPlugins", "Id");
            this.AddForeignKey("Torlenex.VcPluginProperties", "VendorId", "Torlenex.VcVendors", "Id");
            this.AddForeignKey("Torlenex.VcProductFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcPlugins", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcDeliveryStateMappings", "VendorId", "Torlenex.VcVendors", "Id", cascadeDelete: true);
            this.AddForeignKey("Torlenex.VcCategoryFilters", "Vendor_Id", "Torlenex.VcVendors", "Id", cascadeDelete: true);
        }
    }
}
