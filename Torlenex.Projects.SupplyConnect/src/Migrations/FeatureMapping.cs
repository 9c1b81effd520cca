/*
 * Replaces the integer SupportedSourcesFeatures column of ScSuppliers with an unbounded, nullable
 * SupportedSourceFeatureMap text column, and Down reverses this by restoring a non-nullable
 * integer column before dropping the text one.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FeatureMapping : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.ScSuppliers", "SupportedSourceFeatureMap", c => c.String());
            DropColumn("Torlenex.ScSuppliers", "SupportedSourcesFeatures");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.ScSuppliers", "SupportedSourcesFeatures", c => c.Int(nullable: false));
            DropColumn("Torlenex.ScSuppliers", "SupportedSourceFeatureMap");
        }
    }
}
