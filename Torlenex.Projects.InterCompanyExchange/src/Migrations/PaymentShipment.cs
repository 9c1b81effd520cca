namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class PaymentShipment : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PaymentShipment));
        
        public override void Up()
        {
            AddColumn("vm.vmIceTenantRelationship", "PaymentMethodId", c => c.Int(nullable: false));
            AddColumn("vm.vmIceTenantRelationship", "ShipmentMethodId", c => c.Int(nullable: false));
            CreateIndex("vm.vmIceTenantRelationship", "PaymentMethodId");
            CreateIndex("vm.vmIceTenantRelationship", "ShipmentMethodId");
            
        }
        
        public override void Down()
        {
            DropIndex("vm.vmIceTenantRelationship", new[] { "ShipmentMethodId" });
            DropIndex("vm.vmIceTenantRelationship", new[] { "PaymentMethodId" });
            DropColumn("vm.vmIceTenantRelationship", "ShipmentMethodId");
            DropColumn("vm.vmIceTenantRelationship", "PaymentMethodId");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201508101513577_PaymentShipment"; }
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
