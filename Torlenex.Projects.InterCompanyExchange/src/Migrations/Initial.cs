namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Initial : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        public override void Up()
        {
            CreateTable("vm.vmIceTenantRelationship",
                c => new
                {
                    Id = c.Guid(nullable: false, identity: true),
                    TenantSupplierId = c.Int(nullable: false),
                    TenantCustomerId = c.Int(nullable: false),
                    SupplierId = c.Int(nullable: false),
                    CustomerId = c.Int(nullable: false),
                })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.TenantCustomerId, t.TenantSupplierId }, name: "TenantConstraint")
                .Index(t => t.SupplierId)
                .Index(t => t.CustomerId);
            
        }
        
        public override void Down()
        {
            DropIndex("vm.vmIceTenantRelationship", new[] { "CustomerId" });
            DropIndex("vm.vmIceTenantRelationship", new[] { "SupplierId" });
            DropIndex("vm.vmIceTenantRelationship", "TenantConstraint");
            DropTable("vm.vmIceTenantRelationship");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201507150711301_Initial"; }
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
