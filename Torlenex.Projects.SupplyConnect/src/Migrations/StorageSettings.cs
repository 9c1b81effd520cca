using System.Data.Entity.Migrations;
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class StorageSettings : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StorageSettings));

        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "UpdatePictures", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "UpdatePrices", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "CleanUpEmptyCategories", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "FatherPriceRecalculationMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "ProductCreationMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.VcVendors", "UseSystemLanguage", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "SetVisibleInShop", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "SetVisibleInShop");
            DropColumn("Torlenex.VcVendors", "UseSystemLanguage");
            DropColumn("Torlenex.VcVendors", "ProductCreationMode");
            DropColumn("Torlenex.VcVendors", "FatherPriceRecalculationMode");
            DropColumn("Torlenex.VcVendors", "CleanUpEmptyCategories");
            DropColumn("Torlenex.VcVendors", "UpdatePrices");
            DropColumn("Torlenex.VcVendors", "UpdatePictures");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201608101412519_StorageSettings"; }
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
