using System.Data.Entity.Migrations;
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class StorageSettingsAdditionalSettings : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StorageSettingsAdditionalSettings));

        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "UpdateAvaragePurchasePriceAutomatic", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "UpdateAvaragePurchasePriceAutomatic");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201608101438153_StorageSettingsAdditionalSettings"; }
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
