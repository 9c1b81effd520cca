using System.Data.Entity.Migrations;
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class StockSettings_Oversale_AddSupplierStock : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StockSettings_Oversale_AddSupplierStock));

        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "DeliveryTimeFromSupplier", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "AddSupplierStock", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "OversaleAllowed", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "OversaleAllowed");
            DropColumn("Torlenex.VcVendors", "AddSupplierStock");
            DropColumn("Torlenex.VcVendors", "DeliveryTimeFromSupplier");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201608151245286_StockSettings_Oversale_AddSupplierStock"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
