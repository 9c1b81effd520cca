namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddingIceShipMapping : DbMigration
    {
        public override void Up()
        {
            // This recreates the table that Modelchanges2 dropped. It has no EditMode column, and
            // every column except the identity key must be supplied on insert.
            CreateTable(
                "Torlenex.ICEShippingMethodMapping",
                c => new
                    {
                        ICEShippingMethodMappingId = c.Int(nullable: false, identity: true),
                        TenantRelationshipId = c.Int(nullable: false),
                        OriginalShippingMethodId = c.Int(nullable: false),
                        MappedShippingMethodId = c.Int(nullable: false),
                        MappedPaymentMethodId = c.Int(nullable: false),
                        MappedSenderId = c.Int(nullable: false),
                        MappedRecieverId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ICEShippingMethodMappingId);
            
        }
        
        public override void Down()
        {
            // Drops the table and all its mapping rows, so the rollback loses data.
            DropTable("Torlenex.ICEShippingMethodMapping");
        }
    }
}
