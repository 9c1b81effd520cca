namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    /// <inheritdoc />
    [System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed class PluginPropertieValueNullable : DbMigration, IMigrationMetadata
    {
        /// <inheritdoc />
        public override void Up()
        {
            AlterColumn("Torlenex.VcPluginProperties", "Value", c => c.String());
        }
        
        /// <inheritdoc />
        public override void Down()
        {
            AlterColumn("Torlenex.VcPluginProperties", "Value", c => c.String(nullable: false));
        }
        
        System.String IMigrationMetadata.Id
        {
            get { return "201609051024433_PluginPropertieValueNullable"; }
        }
        
        System.String IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        System.String IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(PluginPropertieValueNullable));
    }
}
