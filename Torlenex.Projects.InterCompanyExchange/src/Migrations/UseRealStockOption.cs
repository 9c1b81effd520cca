namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class UseRealStockOption : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(UseRealStockOption));
        
        public override void Up()
        {
            AddColumn("Torlenex.IceTenantRelationship", "UseRealStock", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.IceTenantRelationship", "UseRealStock");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202104061044169_UseRealStockOption"; }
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
