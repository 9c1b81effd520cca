namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class AddOwnerContext : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddOwnerContext));
        
        public override void Up()
        {
            DropPrimaryKey("vm.vmIceTenantRelationship");
            AddColumn("vm.vmIceTenantRelationship", "OwnerContext", c => c.String(maxLength: 100));
            AlterColumn("vm.vmIceTenantRelationship", "Id", c => c.Guid(nullable: false));
            AddPrimaryKey("vm.vmIceTenantRelationship", "Id");
        }
        
        public override void Down()
        {
            DropPrimaryKey("vm.vmIceTenantRelationship");
            AlterColumn("vm.vmIceTenantRelationship", "Id", c => c.Guid(nullable: false, identity: true));
            DropColumn("vm.vmIceTenantRelationship", "OwnerContext");
            AddPrimaryKey("vm.vmIceTenantRelationship", "Id");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201507301602234_AddOwnerContext"; }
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
