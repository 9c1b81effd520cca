namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Modelchanges2 : DbMigration
    {
        public override void Up()
        {
            // Dropping the table discards every mapping row, and Down recreates only the
            // structure.
            DropTable("Torlenex.ICEShippingMethodMapping");
        }
        
        public override void Down()
        {
            // The recreated table has an older shape of the columns and key, not the EditMode
            // column or the later shape, and it holds no rows.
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
    }
}
