/*
 * Recreates the shipping-method mapping table with sender and receiver ids back as required
 * columns, and drops it again on rollback.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddingIceShipMapping : DbMigration
    {
        /// <summary>
        /// SenderId and RecieverId return as non-nullable ints, while the nullable Mapped columns
        /// that Modelchanges dropped are not recreated; the database fills the identity key.
        /// </summary>
        public override void Up()
        {
            // This recreates the table that Modelchanges2 dropped. Every column except the
            // identity key must be supplied on insert.
            CreateTable(
                "Torlenex.ICEShippingMethodMapping",
                c => new
                    {
                        ICEShippingMethodMappingId = c.Int(nullable: false, identity: true),
                        SenderTenantId = c.Int(nullable: false),
                        SenderId = c.Int(nullable: false),
                        RecieverTenantId = c.Int(nullable: false),
                        RecieverId = c.Int(nullable: false),
                        EditMode = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ICEShippingMethodMappingId);
            
        }
        
        public override void Down()
        {
            // Rollback deletes the table with all its rows, leaving no mapping table, as after
            // Modelchanges2.
            DropTable("Torlenex.ICEShippingMethodMapping");
        }
    }
}
