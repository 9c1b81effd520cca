/*
 * Adds a nullable Provider text column, capped at 400 characters, to the ScFieldMappingConfig
 * table in the Torlenex schema, and Down drops that column again.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EntityMappingConfigurationProvider : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.ScFieldMappingConfig", "Provider", c => c.String(maxLength: 400));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScFieldMappingConfig", "Provider");
        }
    }
}
