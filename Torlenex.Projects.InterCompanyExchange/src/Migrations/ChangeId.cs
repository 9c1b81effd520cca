namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class ChangeId : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ChangeId));
        
        public override void Up()
        {
            DropPrimaryKey("vm.vmIceTenantRelationship");
            AlterColumn("vm.vmIceTenantRelationship", "Id", c => c.Guid(nullable: false, identity: true));
            AddPrimaryKey("vm.vmIceTenantRelationship", "Id");
        }
        
        public override void Down()
        {
            DropPrimaryKey("vm.vmIceTenantRelationship");
            AlterColumn("vm.vmIceTenantRelationship", "Id", c => c.Guid(nullable: false));
            AddPrimaryKey("vm.vmIceTenantRelationship", "Id");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201507310628137_ChangeId"; }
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
